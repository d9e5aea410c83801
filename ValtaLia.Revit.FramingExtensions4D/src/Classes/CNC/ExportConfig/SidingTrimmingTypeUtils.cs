/*
 * Extension methods that turn a SidingTrimmingType value into display text: a localized caption
 * and a short position number. Both are plain switches on the enum that hold no state of their
 * own, so they can be called in any order.
 */
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig {
    public static class SidingTrimmingTypeUtils {
        /// <summary>
        /// Each listed value is looked up through FramingLocalizationUtils.GetString with its own
        /// key and an English text. Any value not listed, including one cast from an undefined
        /// number, returns the literal "--No Translation--" without a lookup.
        /// </summary>
        public static string GetCaption(this SidingTrimmingType offsetType) {
            return offsetType switch {
                SidingTrimmingType.OpeningTopEdge_Nr1 => FramingLocalizationUtils.GetString("globalCaptionCncOpeningTopEdge_Nr1", "Opening Top Edge"),
                SidingTrimmingType.OpeningSideEdgesLeft_Nr2 => FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeLeft_Nr2", "Opening Left Edge"),
                SidingTrimmingType.OpeningSideEdgesRight_Nr2 => FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeRight_Nr2", "Opening Right Edge"),
                SidingTrimmingType.OpeningBottomEdge_Nr3 => FramingLocalizationUtils.GetString("globalCaptionCncOpeningBottomEdge_Nr3", "Opening Bottom Edge"),
                SidingTrimmingType.VerticalPanelTopEnd_Nr4 => FramingLocalizationUtils.GetString("globalCaptionCncVerticalPanelTopEnd_Nr4", "Vertical Panel Top End"),
                SidingTrimmingType.VerticalPanelBottomEnd_Nr5 => FramingLocalizationUtils.GetString("globalCaptionCncVerticalPanelBottomEnd_Nr5", "Vertical Panel Bottom End"),
                SidingTrimmingType.HorizontalPanelLeftEnd => FramingLocalizationUtils.GetString("globalCaptionCncHorizontalPanelLeftEnd", "Horizontal Panel Left End"),
                SidingTrimmingType.HorizontalPanelRightEnd => FramingLocalizationUtils.GetString("globalCaptionCncHorizontalPanelRightEnd", "Horizontal Panel Right End"),
                _ => "--No Translation--"
            };
        }

        /// <summary>
        /// Left and right side edges both return "2", so the position alone cannot tell them apart.
        /// The two horizontal panel ends have no case and fall through to "-", the same as any
        /// unlisted value; VerticalPanelBottomEnd_Nr5, for example, gives "5".
        /// </summary>
        public static string GetPosition(this SidingTrimmingType offsetType) {
            return offsetType switch {
                SidingTrimmingType.OpeningTopEdge_Nr1 => "1",
                SidingTrimmingType.OpeningSideEdgesLeft_Nr2 => "2",
                SidingTrimmingType.OpeningSideEdgesRight_Nr2 => "2",
                SidingTrimmingType.OpeningBottomEdge_Nr3 => "3",
                SidingTrimmingType.VerticalPanelTopEnd_Nr4 => "4",
                SidingTrimmingType.VerticalPanelBottomEnd_Nr5 => "5",
                _ => "-"
            };
        }
    }
}
