// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static readonly XYZ BasisZ = new XYZ(0, 0, 1);

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        /// <summary>
        /// Revit's default tolerance for comparing points.
        /// </summary>
        public bool IsAlmostEqualTo(XYZ source) =>
            Math.Abs(X - source.X) <= 1e-9 && Math.Abs(Y - source.Y) <= 1e-9 && Math.Abs(Z - source.Z) <= 1e-9;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }
}
