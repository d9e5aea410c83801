/*
 * Sets up the CNC element identification tab by assigning its tag, localized caption, image folder
 * and base image name, then builds its default images.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Classes.Plugin;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Element identification tab using the image CNC_Mark_Tab. ElementNamingConfigTab carries the
    /// same tag, caption and image.
    /// </summary>
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab() {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            // Pack URI pointing at the Tabs\CNC image folder inside the FramingExtensions4D
            // assembly's resources.
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Called only after the image path and base name above are assigned.
            SetDefaultImages();
        }

        /// <summary>
        /// The body is empty, so the settings argument is ignored and the images stay unchanged.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
