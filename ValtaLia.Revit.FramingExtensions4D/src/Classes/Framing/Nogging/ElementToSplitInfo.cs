/*
 * Pairs a beam segment's line, identifier, beam and stud type (held by the base class) with a gap
 * value and an optional ItemInJoinVm.
 */
using Autodesk.Revit.DB;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses;
using ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Nogging;
using ValtaLia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using ValtaLia.Revit.FramingExtensions4D.Classes.Mark;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        public double Gap { get; set; }
        /// <summary>
        /// Stud type defaults to StudType.INVALID and item to null, so CustomItemRepresentingBeam
        /// stays null unless one is passed; the gap is stored unchecked.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, double gap, StudType typeOStud = StudType.INVALID, ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
