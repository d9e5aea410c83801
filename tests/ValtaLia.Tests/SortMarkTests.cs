/*
 * Tests the sort elements command: it is refused under the licence check, and with the check off
 * it numbers the selected placed elements by position in one undo step; also tests the default
 * batch numbering configuration.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ValtaLia.Revit.SortMark.BuisnessLogic.BatchNumbering;
using ValtaLia.Revit.SortMark.Commands;
using Xunit;

namespace ValtaLia.Tests
{
    public class SortMarkTests
    {
        /// <summary>
        /// Gives the element a point location; elements without one are left unnumbered.
        /// </summary>
        private static Element AddAt(Document doc, double x, double y, double z) =>
            doc.Add(new Element { Location = new LocationPoint(new XYZ(x, y, z)) });

        /// <summary>
        /// Puts the given elements in the selection of a new UI document for the command to read.
        /// </summary>
        private static UIApplication SelectAll(Document doc, params Element[] elements)
        {
            var uiDocument = new UIDocument(doc);
            uiDocument.Selection.SetElementIds(elements.Select(e => e.Id).ToList());
            return new UIApplication(uiDocument);
        }

        [Fact]
        public void Execute_IsRefusedByTheLicenceAndChangesNoMark()
        {
            var doc = new Document();
            var element = AddAt(doc, 0, 0, 0);
            var command = new cSortElements();
            string message = "";

            // Called through the interface with the licence check left at its default, the command
            // fails before touching the document.
            var result = ((IExternalCommand)command).Execute(new ExternalCommandData { Application = SelectAll(doc, element) }, ref message, new ElementSet());

            Assert.Equal(Result.Failed, result);
            Assert.Null(element.LookupParameter("Mark").AsString());
            Assert.Empty(doc.UndoHistory);
            // Availability is true even with a null application and no categories.
            Assert.True(command.IsCommandAvailable(null, new CategorySet()));
        }

        [Fact]
        public void Start_BehindTheLicence_NumbersByPositionInOneGroup()
        {
            var doc = new Document();
            var last = AddAt(doc, 4, 0, 0);
            var third = AddAt(doc, 1, 2, 0);
            var second = AddAt(doc, 1, 0, 5);
            var first = AddAt(doc, 1, 0, 0);
            var unplaced = doc.Add(new Element());
            var called = false;
            // Turning the check off lets Start run; the callback records whether the success path
            // reached it.
            var command = new cSortElements { CheckForLicence = false, calledFromCLT = () => called = true };

            var result = command.Start(SelectAll(doc, last, third, second, first, unplaced));

            Assert.Equal(Result.Succeeded, result);
            // Order is by X, then Y, then Z: first (1,0,0) and second (1,0,5) share X and Y and
            // split on Z, third (1,2,0) follows on Y, and last (4,0,0) follows on X. The unplaced
            // element gets no Mark.
            Assert.Equal(new[] { "1", "2", "3", "4", null }, new[] { first, second, third, last, unplaced }.Select(e => e.LookupParameter("Mark").AsString()));
            Assert.Equal(new[] { "Sort Elements" }, doc.UndoHistory);
            Assert.True(called);
        }

        [Fact]
        public void Start_WithNoPlacedElementSelected_IsCancelled()
        {
            var doc = new Document();
            var element = AddAt(doc, 0, 0, 0);
            var called = false;
            var command = new cSortElements { CheckForLicence = false, calledFromCLT = () => called = true };

            Assert.Equal(Result.Cancelled, command.Start(SelectAll(doc)));
            // An empty selection and one holding only an unplaced element both cancel, with no
            // mark, transaction or callback.
            Assert.Equal(Result.Cancelled, command.Start(SelectAll(doc, doc.Add(new Element()))));
            Assert.Null(element.LookupParameter("Mark").AsString());
            Assert.Empty(doc.UndoHistory);
            Assert.False(called);
        }

        [Fact]
        public void DefaultBatchNumberingConfig_IsOnePredefinedConfigurationInANewList()
        {
            var factory = new DefaultBatchNumberingConfigFactory();

            var configs = factory.Construct();

            var config = Assert.Single(configs);
            Assert.Equal(("Default Configuration", "27A687BC-B53A-4C46-90A1-1F8E62C91077", true), (config.ConfigurationName, config.GUID, config.IsPedefinedConfig));
            // Each call builds a new list.
            Assert.NotSame(configs, factory.Construct());
        }
    }
}
