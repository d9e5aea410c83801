/*
 * Sets up the element identification tab. The constructor assigns its tag, a localized caption
 * with an English fallback, and the CNC image folder and base image name, then calls
 * SetDefaultImages. Unlike the nailing tabs, it does not set a group box caption.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ValtaLia.Revit.FramingExtensions4D.Classes.Plugin;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab() {
            // The tag is not the class name, so code that finds this tab by its tag must use this
            // exact string.
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        /// <summary>
        /// The body is empty, so calling this with any settings, including null, leaves the tab as
        /// it is.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
