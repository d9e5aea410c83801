/*
 * Declares a class with no fields, properties or methods.
 */
namespace ValtaLia.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
