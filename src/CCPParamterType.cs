namespace RensaTix
{
    /// <summary>
    /// A component parameter column: the attribute name and its type (0 string, 1 double,
    /// 2 integer, -1 unknown).
    /// </summary>
    public class CCPParamterType
    {
        public string name;
        public int type;
    }
}
