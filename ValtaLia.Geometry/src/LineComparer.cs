/*
 * Compares Revit lines for hashed collections, delegating equality to LineUtils.AreLinesEqual.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ValtaLia.Geometry
{
    /// <summary>
    /// Klasse zum Vergleich von Linien
    /// </summary>
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {

            try
            {
                // Hashes the concatenated text of both endpoints, start then end.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }

            // Reached only if reading the endpoints throws.
            return obj.GetHashCode();
        }
    }
}
