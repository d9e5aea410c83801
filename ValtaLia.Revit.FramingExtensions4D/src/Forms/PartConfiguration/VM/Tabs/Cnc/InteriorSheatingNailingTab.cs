/*
 * Sets up the interior sheathing nailing tab. It is built like the exterior tab: the caller
 * supplies the localization keys and fallback texts for both captions, while the tag, the CNC
 * image folder and the base image name are fixed here. Only the tag tells it apart from the
 * exterior tab, because both use the same image.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ValtaLia.Revit.FramingExtensions4D.Classes.Plugin;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            // This tag is the only fixed value that differs from the exterior tab, so it is what
            // lets code tell the two tabs apart.
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();

        }

        /// <summary>
        /// The body is empty, so the settings argument is ignored.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
