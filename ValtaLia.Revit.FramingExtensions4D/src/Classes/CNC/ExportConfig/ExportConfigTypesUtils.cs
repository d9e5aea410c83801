/*
 * Extension methods turn two CNC export-config enums into display strings: a position code of "1"
 * or "2" for each type, and for marking layers a localized caption.
 */
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public static class MembraneNailingOffsetTypeUtils
    {
        /// <summary>
        /// Any value other than the two named ones, including a cast integer, falls through to "-".
        /// </summary>
        public static string GetPossition(this MembraneNailingOffsetType offsetType)
        {
            switch (offsetType)
            {
                case MembraneNailingOffsetType.FromTopEdge_Nr1:
                    return "1";
                case MembraneNailingOffsetType.VerticalEdge_Nr2:
                    return "2";
                default:
                    return "-";
            }
        }
    }

    public static class MarkingLayerTypeUtils
    {
        /// <summary>
        /// Each known layer is looked up by resource key, with an English caption passed as the
        /// second argument; other values return "--No Translation--" with no lookup.
        /// </summary>
        public static string GetCaption(this MarkingLayerType offsetType) 
        {
            switch (offsetType)
            {
                case MarkingLayerType.VerticalNailers_Nr1:
                    return FramingLocalizationUtils.GetString("globalCaptionCncVerticalNailers_Nr1", "Vertical Nailers");
                case MarkingLayerType.HorizontalNailers_Nr2:
                    return FramingLocalizationUtils.GetString("globalCaptionCncHorizontalNailers_Nr2", "Horizontal Nailers");
                default:
                    return "--No Translation--";
            }
        }

        /// <summary>
        /// The numbering matches the membrane codes: vertical nailers give "1", horizontal nailers
        /// give "2", and anything else gives "-".
        /// </summary>
        public static string GetPossition(this MarkingLayerType offsetType)
        {
            switch (offsetType)
            {
                case MarkingLayerType.VerticalNailers_Nr1:
                    return "1";
                case MarkingLayerType.HorizontalNailers_Nr2:
                    return "2";
                default:
                    return "-";
            }
        }
    }
}
