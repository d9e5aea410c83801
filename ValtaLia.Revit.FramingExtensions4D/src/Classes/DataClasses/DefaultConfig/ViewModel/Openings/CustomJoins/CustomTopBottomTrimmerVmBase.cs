/*
 * Builds a custom-join view model for top and bottom trimmers. The constructor passes its
 * arguments to CustomJoinVmBase, together with a fixed standard opening, wall join type F and a
 * false final flag. It then sets the group name and a side-specific display name.
 */
using ValtaLia.CommonControls.Filtering.Implementations.Persistance;
using ValtaLia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using ValtaLia.Revit.FramingExtensions4D.Classes.Mark;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using ValtaLia.Revit.FramingExtensions4D.FramingJoins;
using Prism.Events;
using System.Text;
using Autodesk.Revit.DB;
using static ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.KingSimpleAndCustomVm;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings.CustomJoins
{
    public class CustomTopBottomTrimmerVmBase : CustomJoinVmBase
    {
        /// <summary>
        /// The opening element given to the base comes from GetOpeningElementBelongs, imported
        /// statically from KingSimpleAndCustomVm, not from a constructor argument.
        /// </summary>
        public CustomTopBottomTrimmerVmBase(CustomConnectionBase customConnection, bool extendEndsEnabed, StudType studType, bool isInstanceConfiguration, TypesFilter typesFilter, Document doc, bool isLeft, IEventAggregator eventAggregator)
        : base(customConnection, extendEndsEnabed, studType, isInstanceConfiguration, typesFilter, doc, isLeft, eventAggregator, GetOpeningElementBelongs(), FrameOpeningType.StandardOpening, FramingJoins.JoinTypes.WallJoinType.F, false)
        {//Top and Bottom Trimmer
            GroupName = "TB Trimmer";
            // The caption and "TB" are joined with no space, and the side text below is added
            // after a space, giving the caption followed by "TB Left" or "TB Right".
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionKingTabName", "") + "TB";
            // The same isLeft value that the base receives also picks the side suffix here.
            if (isLeft)
            {
                DisplayName += " " + FramingLocalizationUtils.GetString("globalCaptionLeftSide", "Left");
            }
            else
            {
                DisplayName += " " + FramingLocalizationUtils.GetString("globalCaptionRightSide", "Right");
            }
        }

    }
}
