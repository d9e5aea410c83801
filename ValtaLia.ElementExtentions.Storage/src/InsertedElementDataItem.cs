/*
 * Holds two Revit elements as public fields: a related one and an inserted one.
 */
using Autodesk.Revit.DB;

namespace ValtaLia.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
