// Stand-in for the host's geometry types (part of the Tekla.Structures stand-in).
using System.Globalization;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point()
        {
        }

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
        }
    }

    public class Vector : Point
    {
        public Vector(double x, double y, double z)
            : base(x, y, z)
        {
        }
    }
}
