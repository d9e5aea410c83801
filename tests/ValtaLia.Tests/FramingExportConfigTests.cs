/*
 * Checks the position codes and captions that extension methods give each value of the CNC export
 * enums, including a value outside every declared member so that the default branch is reached.
 */
using System;
using System.Linq;
using ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using Xunit;

namespace ValtaLia.Tests
{
    public class FramingExportConfigTests
    {
        /// <summary>
        /// Returns the declared values in declaration order, then the number 99 cast to the enum,
        /// which the expected results treat as matching no case.
        /// </summary>
        private static T[] ValuesAndAnUndefinedOne<T>() where T : Enum =>
            Enum.GetValues(typeof(T)).Cast<T>().Concat(new[] { (T)Enum.ToObject(typeof(T), 99) }).ToArray();

        [Fact]
        public void PositionCodes_FollowTheSwitchAndGiveADashWithoutACase()
        {
            // Both two-member enums code their values as 1 and 2.
            Assert.Equal(new[] { "1", "2", "-" }, ValuesAndAnUndefinedOne<MembraneNailingOffsetType>().Select(v => v.GetPossition()));
            Assert.Equal(new[] { "1", "2", "-" }, ValuesAndAnUndefinedOne<MarkingLayerType>().Select(v => v.GetPossition()));
            // One character per value: twelve declared values, then a dash for 99.
            Assert.Equal("111112233456-", string.Concat(ValuesAndAnUndefinedOne<SheetingTrimmingPosition>().Select(v => v.GetPosition())));
            // The last two declared values also give a dash, like 99.
            Assert.Equal("122345---", string.Concat(ValuesAndAnUndefinedOne<SidingTrimmingType>().Select(v => v.GetPosition())));
        }

        [Fact]
        public void Captions_FallBackToEnglishAndMarkValuesWithoutACase()
        {
            // A value with no caption gives the no-translation marker.
            Assert.Equal(new[] { "Vertical Nailers", "Horizontal Nailers", "--No Translation--" }, ValuesAndAnUndefinedOne<MarkingLayerType>().Select(v => v.GetCaption()));
            Assert.Equal(new[] { "Interior Opening Edges", "Opening Left Edge", "Opening Right Edge", "Opening Bottom Edge", "Opening Top Edge", "Bottom Edges", "Top Edges",
                                 "Left Side Edges", "Right Side Edges", "Holes", "Side Opening Edges", "Internal Edges", "--No Translation--" },
                         ValuesAndAnUndefinedOne<SheetingTrimmingPosition>().Select(v => v.GetCaption()));
            Assert.Equal(new[] { "Opening Top Edge", "Opening Left Edge", "Opening Right Edge", "Opening Bottom Edge", "Vertical Panel Top End", "Vertical Panel Bottom End",
                                 "Horizontal Panel Left End", "Horizontal Panel Right End", "--No Translation--" },
                         ValuesAndAnUndefinedOne<SidingTrimmingType>().Select(v => v.GetCaption()));
        }
    }
}
