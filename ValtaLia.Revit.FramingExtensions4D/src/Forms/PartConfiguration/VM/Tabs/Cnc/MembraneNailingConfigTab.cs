/*
 * Sets up the membrane nailing tab. The constructor assigns its tag, a localized caption with an
 * English fallback, and the CNC image folder and base image name, then calls SetDefaultImages. It
 * sets no group box caption.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ValtaLia.Revit.FramingExtensions4D.Classes.Plugin;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab() {
            TAG = "MembraneNailingConfigTab";
            // If the key has no translation, the text passed as the second argument is used as the
            // fallback.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        /// <summary>
        /// The body is empty, so calling it leaves the tab unchanged.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
