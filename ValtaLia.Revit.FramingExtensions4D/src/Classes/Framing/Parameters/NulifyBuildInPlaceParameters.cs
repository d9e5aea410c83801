/*
 * Clears the build-in-place setting on selected beams of a frame. The constructor stores the frame
 * and document, and SetBuildInPlaceToFalse asks the frame for matching beams and passes each one
 * to BeamCreator.SetBuildInPlace with false.
 */
using Autodesk.Revit.DB;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses;
using ValtaLia.Revit.FramingExtensions4D.Classes.Mark;
using ValtaLia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Parameters
{
    public class NulifyBuildInPlaceParameters
    {
        private readonly TotalFrame _frame;
        private readonly Document _doc;

        public NulifyBuildInPlaceParameters(TotalFrame frame, Document doc)
        {
            _frame = frame;
            _doc = doc;
        }

        public void SetBuildInPlaceToFalse()
        {
            // Each returned beam is set, even one already false; an empty list changes nothing.
            GetBeamsToNulify().ForEach(beam => BeamCreator.SetBuildInPlace(beam, false));
        }

        /// <summary>
        /// Only the nine stud types listed here are requested, so beams of other types keep their
        /// current setting.
        /// </summary>
        private System.Collections.Generic.List<FamilyInstance> GetBeamsToNulify() => _frame.GetBeams
        (
            _doc, new System.Collections.Generic.List<StudType>
            {
                StudType.VerticalStud, StudType.RidgeStud, StudType.TopCover, StudType.BottomPad,
                StudType.TopCrippleStud, StudType.TopCrippleRidgeStud, StudType.BottomCripleStud,
                StudType.BottomTrimmerStud, StudType.TopTrimmerStud
            },
            null
        );
    }
}
