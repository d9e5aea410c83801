/*
 * Tests small framing data types on their own, with no document or transaction: the none entry and
 * its display-name fallback, type matching, join point matching, split lengths from tool settings,
 * and a validator that accepts any curve.
 */
using System.IO;
using System.Xml.Serialization;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using ValtaLia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Update;
using ValtaLia.Revit.FramingExtensions4D.Classes.Split.PlateSplit;
using Xunit;

namespace ValtaLia.Tests
{
    public class FramingConfigTests
    {
        [Fact]
        public void GetNone_IsTheNoneEntry()
        {
            var none = FrameConfigurationBase.GetNone();

            // The none entry uses -1 as its uid and an undefined structural material.
            Assert.Equal(("None", "None", "-1", ConfigurationType.NONE, StructuralMaterialType.Undefined), (none.Name, none.DisplayName, none.Guid, none.Ct, none.StrMaterialType));
        }

        [Fact]
        public void DisplayName_FallsBackToNameWhenBlankAndIsNotSerialized()
        {
            var config = new FrameConfigurationBase("Wall", "42", ConfigurationType.NONE, (int)StructuralMaterialType.Wood, "Shown");
            Assert.Equal("Shown", config.DisplayName);
            config.DisplayName = " ";
            // A whitespace-only display name counts as blank, so the getter returns the name.
            Assert.Equal("Wall", config.DisplayName);

            // Reset so that the round trip tests a real display name.
            config.DisplayName = "Shown";
            var serializer = new XmlSerializer(typeof(FrameConfigurationBase));
            var writer = new StringWriter();
            serializer.Serialize(writer, config);
            var copy = (FrameConfigurationBase)serializer.Deserialize(new StringReader(writer.ToString()));

            // The copy keeps name, uid, type and material but reads back Wall as its display name:
            // the set value was not written, so the getter falls back to the name.
            Assert.Equal(("Wall", "42", ConfigurationType.NONE, StructuralMaterialType.Wood, "Wall"), (copy.Name, copy.Guid, copy.Ct, copy.StrMaterialType, copy.DisplayName));
        }

        [Fact]
        public void IsEqaulTo_MatchesNameFamilyAndUidWhateverTheSize()
        {
            var saved = new OriginalTypeInfoNotFoundInCurrentProject("Family", "Type", "uid", 1, 2);

            // Width and depth of 1 and 2 against 5 and 6 still match, so only family, name and uid
            // are compared.
            Assert.True(saved.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 5, Depth = 6 }));
            Assert.True(saved.IsEqaulTo(new SerializedType { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "uid", Width = 5 }));
            Assert.False(saved.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "Type", TypeUID = "other" }));
            Assert.False(saved.IsEqaulTo(new SerializedType { TypeFamilyName = "Other", TypeName = "Type", TypeUID = "uid" }));
            // Type against type fails, so the name comparison is case-sensitive.
            Assert.False(saved.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Family", TypeName = "type", TypeUID = "uid" }));
            // A null argument to either overload returns false instead of throwing.
            Assert.False(saved.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(saved.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void ContainsPoint_MatchesStartMidOrEndWithinTolerance()
        {
            var data = new CustomJoinItemAnalyzedData { StartPoint = new XYZ(0, 0, 0), EndPoint = new XYZ(2, 0, 0) };

            // The 1e-12 offset in Z is inside the 1e-9 per-axis tolerance of IsAlmostEqualTo, so
            // the end point matches.
            Assert.True(data.ContainsPoint(new XYZ(2, 0, 1e-12)));
            // The point is halfway along the segment but matches only once MidPoint holds it; the
            // stored points are compared, not the segment.
            Assert.False(data.ContainsPoint(new XYZ(1, 0, 0)));
            data.MidPoint = new XYZ(1, 0, 0);
            Assert.True(data.ContainsPoint(new XYZ(1, 0, 0)));
            // With no points stored, neither the origin nor a null point matches, and neither call
            // throws.
            Assert.False(new CustomJoinItemAnalyzedData().ContainsPoint(new XYZ(0, 0, 0)));
            Assert.False(new CustomJoinItemAnalyzedData().ContainsPoint(null));
        }

        [Fact]
        public void AutoSplitSettings_ComeFromTheToolSettings()
        {
            var tool = new ToolSettings { MaximumLegthOfTimber = 6000, MaximumLegthOfTimberSplitLenthen = 200, MinimumLegthOfTimberSplit = 500, MaximumLengthOfTimberForTopCoverBottomPad = 4800 };

            var plate = new AutoSplitSettings(tool);
            var topCover = new AutoSplitSettings(tool, true);

            // Effective length is split length less lengthening: 6000 - 200 = 5800.
            Assert.Equal((6000.0, 200.0, 500.0, 5800.0), (plate.SplitLength, plate.SplitLengthening, plate.MinimalTimberLength, plate.SplitEffectiveLength));
            // The top cover flag swaps in the top cover and bottom pad maximum of 4800, giving
            // 4800 - 200 = 4600; lengthening and minimum are shared.
            Assert.Equal((4800.0, 200.0, 500.0, 4600.0), (topCover.SplitLength, topCover.SplitLengthening, topCover.MinimalTimberLength, topCover.SplitEffectiveLength));
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryCurve()
        {
            IOpeningCurveValidator validator = new EmptyValidator();

            Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
            // Even a null curve is accepted.
            Assert.True(validator.IsCurveValidForFrame(null));
        }
    }
}
