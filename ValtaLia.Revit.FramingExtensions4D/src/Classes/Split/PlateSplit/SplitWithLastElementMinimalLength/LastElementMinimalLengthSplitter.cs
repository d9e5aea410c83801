/*
 * Declares a splitter class whose only member is an empty constructor.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.Split.PlateSplit.SplitWithLastElementMinimalLength
{
    public class LastElementMinimalLengthSplitter
    {
        public LastElementMinimalLengthSplitter()
        {

        }
    }
}
