/*
 * Accepts only elements the base stud filter allows and whose stud info holds a stud UID different
 * from the element's own unique ID.
 */
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Selection.Filters
{
    public class CopiedFrameElementFilter : StudSelectionFilter
    {
        public CopiedFrameElementFilter() : base(true)
        {
        }

        public override bool AllowElement(Autodesk.Revit.DB.Element element)
        {
            var stud = StudInfo.GetStudInfoFromElement(element);
            // The null check runs first, so elements without stud info are rejected before the UID
            // comparison uses the stud.
            return stud != null && base.AllowElement(element) && stud.StudUid != element.UniqueId;
        }
    }
}
