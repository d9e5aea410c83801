/*
 * Holds the lengths that drive automatic plate splitting, set by hand or copied from tool
 * settings, where a top cover or bottom pad takes its own maximum length.
 */
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Split.PlateSplit
{
    public class AutoSplitSettings
    {
        public double SplitLength { get; set; }

        public double SplitLengthening { get; set; }

        public int SplitFromEndPoint { get; set; }

        public double MinimalTimberLength { get; set; }

        public double SplitEffectiveLength
        {
            // Split length minus the lengthening, so 6000 with 300 lengthening gives 5700.
            get { return SplitLength - SplitLengthening; }
        }

        public bool SplitAtStud { get; set; } = true;

        public AutoSplitSettings() { }

        public AutoSplitSettings(ToolSettings toolSettings, bool isTopCoverBottomPad = false) 
        {
            SplitLength = toolSettings.MaximumLegthOfTimber.Value;
            SplitLengthening = toolSettings.MaximumLegthOfTimberSplitLenthen.Value;
            MinimalTimberLength = toolSettings.MinimumLegthOfTimberSplit;

            // Only the split length is replaced here, while lengthening and minimal length keep
            // the general values.
            if (isTopCoverBottomPad) 
            {
                SplitLength = toolSettings.MaximumLengthOfTimberForTopCoverBottomPad.Value;
            }
        }
    }
}
