/*
 * Tests framing services against the host API: creating and finding the assembly storage schema,
 * the sizes and repeats of the smart tag category lists, the XAML translation extensions, and the
 * handler that places a detail at a picked face point.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails;
using ValtaLia.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using ValtaLia.Revit.FramingExtensions4D.Forms.Converters;
using ValtaLia.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ValtaLia.Wpf.Controls.Converters;
using Xunit;

namespace ValtaLia.Tests
{
    public class FramingServicesTests
    {
        [Fact]
        public void AssemblySchema_IsCreatedOnceAndThenFound()
        {
            // The first assertion needs the schema to be absent when the test starts.
            Assert.Null(AssemblyPersistance.GetSchema());

            var schema = AssemblyPersistance.GetOrCreateSchema();

            Assert.Equal(("tools4Revit_SmartAssembliesInfo", "AGAC"), (schema.SchemaName, schema.VendorId));
            Assert.NotNull(schema.GetField(AssemblyPersistance.FieldName));
            Assert.NotNull(schema.GetField(AssemblyPersistance.ConfigurationFieldName));
            // A second create call returns the schema it already found instead of building
            // another.
            Assert.Same(schema, AssemblyPersistance.GetOrCreateSchema());
            Assert.Same(schema, AssemblyPersistance.GetSchema());
        }

        [Fact]
        public void SmartTagCategoryLists_KeepTheirRepeats()
        {
            Assert.Equal(79, FilterParametersSettings.SmartTagsSystemUnsupportedDuplicatingFamilyCategories.Count);
            // Walls appear twice among the 79, so the list keeps duplicates instead of acting as a
            // set.
            Assert.Equal(2, FilterParametersSettings.SmartTagsSystemUnsupportedDuplicatingFamilyCategories.Count(c => c == BuiltInCategory.OST_Walls));
            Assert.Equal(98, FilterParametersSettings.AvailableCategoriesForMultiCategoryRules.Count);
            Assert.Contains(BuiltInCategory.OST_Coupler, FilterParametersSettings.AvailableCategoriesForMultiCategoryRules);
            Assert.Equal(12, FilterParametersSettings.AvailableCategoriesForMultiCategoryRules2023Onwards.Count);
            Assert.Equal(2, FilterParametersSettings.AvailableCategoriesForMultiCategoryRules2023Onwards.Count(c => c == BuiltInCategory.OST_Signage));
        }

        [Fact]
        public void TranslateExtension_GivesTheTextWithPostfixUpperCasedOnRequest()
        {
            // The key is known, so its text is used, the default x is ignored and the postfix is
            // appended; a null service provider is accepted.
            Assert.Equal("Sort Elements:", new TranslateExtension("menuItemSortElements", "x") { Postfix = ":" }.ProvideValue(null));
            // A missing key falls back to the default, then the postfix is added and the whole
            // text is upper-cased.
            Assert.Equal("FALLBACK:", new TranslateExtension("noSuchKey", "Fallback") { Postfix = ":", ToUpper = true }.ProvideValue(null));
            // With no default, a missing key returns the key itself.
            Assert.Equal("noSuchKey", new TranslateExtension { Key = "noSuchKey" }.ProvideValue(null));
        }

        [Fact]
        public void SmartDetailsTranslation_AddsThePrefixAndGivesEmptyWithoutADefault()
        {
            Assert.Equal("- Fallback:", new SmartDetailsAndMepTranslationExtension("noSuchKey", "Fallback") { Prefix = "- ", Postfix = ":" }.ProvideValue(null));
            // An empty default gives an empty string, not the key.
            Assert.Equal("", new SmartDetailsAndMepTranslationExtension("noSuchKey", "").ProvideValue(null));
        }

        [Fact]
        public void DetailsHandler_PlacesTheDetailAtThePickedPointOrDoesNothingOnEscape()
        {
            var doc = new Document();
            var wall = doc.Add(new Element());
            var symbol = doc.Add(new FamilySymbol());
            var uiDocument = new UIDocument(doc);
            var handler = new AdditionalDetailsServiceSelectAndInsertEventHandler(new DetailsOnVerticalFace { UIDocument = uiDocument, FamilySymbol = symbol });
            var picked = new XYZ(1, 2, 3);

            uiDocument.Selection.QueuePick(new Reference(wall.Id, picked));
            // Only one pick is queued, so the second run finds none; that pick is cancelled and
            // the handler must absorb it without placing a detail.
            handler.Execute(new UIApplication(uiDocument));
            handler.Execute(new UIApplication(uiDocument));

            var detail = (FamilyInstance)Assert.Single(new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).ToElements());
            Assert.Same(symbol, detail.Symbol);
            Assert.Same(wall, detail.Host);
            Assert.Same(picked, ((LocationPoint)detail.Location).Point);
            // A single undo entry shows that only the first run committed a transaction, and the
            // document is left unmodifiable, so no transaction stayed open.
            Assert.Single(doc.UndoHistory);
            Assert.False(doc.IsModifiable);
        }
    }
}
