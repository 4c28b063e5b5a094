/*
 * Holds one row of the point file: target point, phi, angle, slope, move type, new name, and a
 * component's name, standard and parameter list.
 */
using System.Collections;
using Tekla.Structures.Geometry3d;

namespace RensaTix
{
    /// <summary>
    /// One row of the point file.
    /// </summary>
    public class ExcelRow
    {
        public Point newPoint = new Point();
        public double phi;
        public double angle;
        public double slope;
        public string moveType;
        public string newName = "";
        public string ccpName;
        public string ccpStandard;
        public ArrayList ccpParameters = new ArrayList();
    }
}
