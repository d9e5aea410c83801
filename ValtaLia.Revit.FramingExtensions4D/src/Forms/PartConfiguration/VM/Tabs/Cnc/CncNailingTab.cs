/*
 * Sets up the CNC nailing tab. The constructor assigns its tag, a localized caption, the image
 * folder and the base image name, and then calls SetDefaultImages.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Classes.Plugin;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using ValtaLia.Wpf.Extensions.Services.SettingsService.ClassSettingsService;
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab() {
            TAG = "CncNailingTab";
            // The tab caption and the group box caption below use the same localization key, so
            // both show the same text.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing","");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Called after the tag, captions and image path and name have been assigned, so it
            // runs with those values already in place.
            SetDefaultImages();
        }
    }
}
