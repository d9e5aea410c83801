/*
 * Compares Revit lines by their Direction vectors alone through a separate vector comparer, so
 * position and length never affect the result.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ValtaLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }
        /// <summary>
        /// Public, so calling it again swaps in a fresh vector comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashes Direction through the same comparer as Equals, keeping hashing consistent with
        /// equality.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
