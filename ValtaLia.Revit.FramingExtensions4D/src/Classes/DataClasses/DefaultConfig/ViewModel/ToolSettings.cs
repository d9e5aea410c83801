/*
 * Timber length limits for tools; the three maxima may be null, while the minimum split length
 * always holds a value, 0 by default.
 */
namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class ToolSettings
    {
        public double? MaximumLegthOfTimber { get; set; }
        public double? MaximumLegthOfTimberSplitLenthen { get; set; }
        public double MinimumLegthOfTimberSplit { get; set; }
        public double? MaximumLengthOfTimberForTopCoverBottomPad { get; set; }
    }
}
