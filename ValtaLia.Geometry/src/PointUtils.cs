using Autodesk.Revit.DB;

namespace ValtaLia.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// A null point equals nothing, not even another null.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            return first != null && second != null && first.IsAlmostEqualTo(second);
        }
    }
}
