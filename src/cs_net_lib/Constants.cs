using System.Reflection;

namespace cs_net_lib
{
    public static class Constants
    {
        /// <summary>
        /// The version of the program's assembly.
        /// </summary>
        public static string GetProtectedVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
