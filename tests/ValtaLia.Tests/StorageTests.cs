/*
 * Tests the list of host and inserted element pairs: adding, deleting by the inserted element's
 * unique id, and rebuilding the list when it is null.
 */
using Autodesk.Revit.DB;
using ValtaLia.ElementExtentions.StorageClasses;
using Xunit;

namespace ValtaLia.Tests
{
    public class StorageTests
    {
        [Fact]
        public void Delete_RemovesTheFirstEntryOfTheSameModelElement()
        {
            var doc = new Document();
            Element host = doc.Add(new Element()), inserted = doc.Add(new Element());
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            var second = data.AddItem(host, inserted);

            // A new element that carries only the same unique id, so the match is by UniqueId, not
            // by reference.
            data.Delete(new Element { UniqueId = inserted.UniqueId });

            // Of the two matching entries only the first is removed, and the removed item keeps
            // its references.
            Assert.Equal(new[] { second }, data.Items);
            Assert.Same(host, first.RelatedElement);
            Assert.Same(inserted, first.InsertedElement);
        }

        [Fact]
        public void Delete_OfAnUnknownElementChangesNothing()
        {
            var doc = new Document();
            var data = new InsertedElementData();
            data.AddItem(doc.Add(new Element()), doc.Add(new Element()));

            data.Delete(doc.Add(new Element()));

            Assert.Single(data.Items);
        }

        [Fact]
        public void AddItem_RecreatesItemsWhenSetToNull()
        {
            var doc = new Document();
            // Items is set to null before the first AddItem.
            var data = new InsertedElementData { Items = null };

            var item = data.AddItem(doc.Add(new Element()), doc.Add(new Element()));

            Assert.Equal(new[] { item }, data.Items);
        }
    }
}
