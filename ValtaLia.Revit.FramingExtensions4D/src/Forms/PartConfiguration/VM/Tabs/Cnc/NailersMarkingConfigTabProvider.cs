/*
 * Sets up the position marking tab. The constructor assigns its tag, a localized caption with an
 * English fallback, and the CNC image folder and base image name, then calls SetDefaultImages.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ValtaLia.Revit.FramingExtensions4D.Classes.Plugin;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using ValtaLia.Wpf.Extensions.Services.SettingsService.ClassSettingsService;
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider() {
            // The tag leaves out the "Provider" part of the class name; code that looks this tab
            // up must use this string.
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
        }

        /// <summary>
        /// The body is empty, so the settings argument is ignored and the images stay as the
        /// constructor set them.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
