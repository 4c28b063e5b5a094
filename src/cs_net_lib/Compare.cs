using System;

namespace cs_net_lib
{
    public static class Compare
    {
        private const double EPSILON = 0.0001;

        /// <summary>
        /// True when the two values differ by more than a small tolerance.
        /// </summary>
        public static bool NE(double value1, double value2)
        {
            return Math.Abs(value1 - value2) > EPSILON;
        }
    }
}
