/*
 * Sets up the free end connection tab. It assigns the tag, caption, image folder and base image
 * name, then calls SetDefaultImages.
 */
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider() { 
            // The two free start-end tabs use this same tag; only the caption and images tell them
            // apart.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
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
