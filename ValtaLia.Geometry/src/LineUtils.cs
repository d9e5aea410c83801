using Autodesk.Revit.DB;

namespace ValtaLia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when they have the same end points, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            XYZ x0 = CurveUtils.GetEndPoint(x, 0), x1 = CurveUtils.GetEndPoint(x, 1);
            XYZ y0 = CurveUtils.GetEndPoint(y, 0), y1 = CurveUtils.GetEndPoint(y, 1);
            return (x0.IsAlmostEqualTo(y0) && x1.IsAlmostEqualTo(y1)) || (x0.IsAlmostEqualTo(y1) && x1.IsAlmostEqualTo(y0));
        }
    }
}
