/*
 * Stud kinds; INVALID is the only member and so also the default value.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        INVALID
    }
}
