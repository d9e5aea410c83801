/*
 * Declares a class with no fields, properties or methods.
 */
namespace ValtaLia.Revit.Extentions.Common.Serializations.RuleParameters
{
    public class RuleParameter
    {
    }
}
