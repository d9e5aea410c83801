/*
 * Declares a class with no fields, properties or methods.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzed
    {
    }
}
