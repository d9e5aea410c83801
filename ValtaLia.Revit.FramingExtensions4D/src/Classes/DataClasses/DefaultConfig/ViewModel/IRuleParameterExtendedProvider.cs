/*
 * Declares an interface with no members.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public interface IRuleParameterExtendedProvider
    {
    }
}
