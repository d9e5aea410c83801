/*
 * Checks that a provider built for one element class returns only that class's elements, in the
 * order they were added, and rereads the document on each call so later additions appear.
 */
using Autodesk.Revit.DB;
using ValtaLia.BimCore.Services.ElementProviders;
using Xunit;

namespace ValtaLia.Tests
{
    public class ElementProvidersTests
    {
        [Fact]
        public void Provide_ListsTheDocumentsElementsOfTheClassAtEachCall()
        {
            var doc = new Document();
            var dimension = doc.Add(new Dimension());
            doc.Add(new IndependentTag());
            var provider = new ElementsProviderOfType(typeof(Dimension));

            Assert.Equal(new Element[] { dimension }, provider.Provide(doc));

            var second = doc.Add(new Dimension());
            Assert.Equal(new Element[] { dimension, second }, provider.Provide(doc));
        }
    }
}
