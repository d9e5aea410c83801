/*
 * Defines two tabs for additional opening offsets, one for inner sheathing and one for outer
 * sheathing. Both use the same tag and the same sheathing layout image folder. They differ only in
 * the localized caption and the base image name, Tab1 for inner and Tab2 for outer. Each
 * constructor calls SetDefaultImages after these values are assigned.
 */
using System.Text;
using ValtaLia.Revit.FramingExtensions4D.Forms.Utils;
using ValtaLia.Wpf.Extensions.Converters.ForRadioButtons;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using ValtaLia.Revit.FramingExtensions4D.Classes.Plugin;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider() {
            // Both classes in this file use this tag, so code that must tell inner from outer has
            // to check the type or the caption.
            TAG = "AdditionalOpeningOffsetTab";
            // The fallback text is empty, so the caption depends on this key being found.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// The body is empty, so the settings argument is ignored.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Uses the outer image, Tab2, where the inner class uses Tab1.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        /// <summary>
        /// The body is empty, so the settings argument is ignored.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
