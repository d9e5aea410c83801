/*
 * Holds a Revit element with its KeyValue as one pair; both fields stay writable after
 * construction.
 */
using ValtaLia.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue(Element element, KeyValue keyValue)
{
    public Element Element = element;
    public KeyValue KeyValue = keyValue; 
}
