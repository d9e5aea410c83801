/*
 * Defines the inner and outer sheathing mark tabs. Both share one tag and the sheathing layout
 * image folder. They differ only in the caption key and the base image name, Tab1 for inner and
 * Tab2 for outer. Each constructor calls SetDefaultImages last.
 */
using System.Text;
using ValtaLia.Revit.FramingExtensions4D.Classes.Sheathing.Layout;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using ValtaLia.Revit.FramingExtensions4D.Classes.Plugin;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider() {
            // Shared by both classes here, so only the type or the caption tells them apart.
            TAG = "SheatingMarkTab";
            // The fallback text is empty, so the caption depends on this key being found.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// The body is empty, so calling it changes nothing.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Uses the outer image, Tab2, where the inner class uses Tab1.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        /// <summary>
        /// The body is empty, so calling it changes nothing.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
