/*
 * Checks that the line comparer treats lines with the same ends as equal in either direction,
 * while its hash follows the order of the end points.
 */
using Autodesk.Revit.DB;
using ValtaLia.Geometry;
using Xunit;

namespace ValtaLia.Tests
{
    public class GeometryTests
    {
        private static readonly XYZ A = new XYZ(0, 0, 0);
        private static readonly XYZ B = new XYZ(3, 4, 0);

        [Fact]
        public void LineComparer_MatchesLinesWithTheSameEndsInEitherOrder()
        {
            var comparer = new LineComparer();

            Assert.True(comparer.Equals(Line.CreateBound(A, B), Line.CreateBound(A, B)));
            // Reversed ends still compare equal.
            Assert.True(comparer.Equals(Line.CreateBound(A, B), Line.CreateBound(B, A)));
            Assert.False(comparer.Equals(Line.CreateBound(A, B), Line.CreateBound(A, new XYZ(3, 4, 1))));
        }

        [Fact]
        public void LineComparer_HashFollowsEndPointOrder()
        {
            var comparer = new LineComparer();

            Assert.Equal(comparer.GetHashCode(Line.CreateBound(A, B)), comparer.GetHashCode(Line.CreateBound(A, B)));
            // The hash is that of the two end points' text joined start first, so the reversed
            // line below hashes differently even though Equals matches it.
            Assert.Equal((A.ToString() + B.ToString()).GetHashCode(), comparer.GetHashCode(Line.CreateBound(A, B)));
            Assert.NotEqual(comparer.GetHashCode(Line.CreateBound(A, B)), comparer.GetHashCode(Line.CreateBound(B, A)));
        }
    }
}
