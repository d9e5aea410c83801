/*
 * Maps each SheetingTrimmingPosition value to a display caption taken from the localization helper
 * and to a short group code returned as a string. The two extension methods are independent and
 * share no state. Each falls back to a fixed string for any value its switch does not name, so a
 * new enum member needs a case in both.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig {
    using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
    
    public static class SheetingTrimmingTypeUtils {
        /// <summary>
        /// Each case passes a localization key and an English text to
        /// FramingLocalizationUtils.GetString and returns that call's result, so the caption
        /// depends on the helper and the current localization.
        /// </summary>
        public static string GetCaption(this SheetingTrimmingPosition position) {
            switch (position) {
                case SheetingTrimmingPosition.OpeningEdges:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningEdges_Nr1", "Interior Opening Edges");
                case SheetingTrimmingPosition.OpeningEdgesLeft:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeLeft_Nr2", "Opening Left Edge");
                case SheetingTrimmingPosition.OpeningEdgesRight:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningSideEdgeRight_Nr2", "Opening Right Edge");
                case SheetingTrimmingPosition.OpeningEdgesBottom:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningBottomEdge_Nr3", "Opening Bottom Edge");
                case SheetingTrimmingPosition.OpeningEdgesTop:
                    return FramingLocalizationUtils.GetString("globalCaptionCncOpeningTopEdge_Nr1", "Opening Top Edge");
                case SheetingTrimmingPosition.Bottom:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingBottomSide","Bottom Edges");
                case SheetingTrimmingPosition.Top:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingTopSide", "Top Edges");
                case SheetingTrimmingPosition.Left:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingLeftSide", "Left Side Edges");
                case SheetingTrimmingPosition.Right:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingRightSide", "Right Side Edges");
                case SheetingTrimmingPosition.RoundOpenings:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingHoles_Nr4", "Holes");
                case SheetingTrimmingPosition.SideCutouts:
                    return FramingLocalizationUtils.GetString("globalCaptionCncSheetingHoles_Nr5", "Side Opening Edges");
                case SheetingTrimmingPosition.InsideEdges:
                    return FramingLocalizationUtils.GetString("globalCaptionCncInternalSheatingEdges_Nr6", "Internal Edges");
                // Unlisted values skip the lookup entirely and return a fixed marker string rather
                // than throwing.
                default:
                    return "--No Translation--";
            }
        }
        
        /// <summary>
        /// Returns a shared group code, not a unique one: all five opening-edge positions give "1",
        /// Bottom and Top give "2", and Left and Right give "3". RoundOpenings, SideCutouts and
        /// InsideEdges give "4", "5" and "6". For example, OpeningEdgesTop and OpeningEdges both
        /// yield "1".
        /// </summary>
        public static string GetPosition(this SheetingTrimmingPosition position) {
            switch (position) {
                case SheetingTrimmingPosition.OpeningEdges:
                    return "1";
                case SheetingTrimmingPosition.OpeningEdgesLeft:
                    return "1";
                case SheetingTrimmingPosition.OpeningEdgesRight:
                    return "1";
                case SheetingTrimmingPosition.OpeningEdgesBottom:
                    return "1";
                case SheetingTrimmingPosition.OpeningEdgesTop:
                    return "1";
                case SheetingTrimmingPosition.Bottom:
                case SheetingTrimmingPosition.Top:
                    return "2";
                case SheetingTrimmingPosition.Left:
                case SheetingTrimmingPosition.Right:
                    return "3";
                case SheetingTrimmingPosition.RoundOpenings:
                    return "4";
                case SheetingTrimmingPosition.SideCutouts:
                    return "5";
                case SheetingTrimmingPosition.InsideEdges:
                    return "6";
                // An unlisted value yields "-", which is not a digit, so any caller that parses
                // the result as a number must handle it.
                default:
                    return "-";
            }
        }
    }
}
