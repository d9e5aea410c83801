/*
 * Sets up the T-connection tab. Its constructor assigns the tag, caption, image folder and base
 * image name, then calls SetDefaultImages. It also holds a settable IsModification flag.
 */
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider() { 
            // The L and V corner tabs use this same tag, so a tag lookup alone cannot tell these
            // tabs apart.
            TAG = "PartConnectionSettingsWithSecondaryTab"; 
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// Nothing in this class reads this flag; it only holds whatever value callers set.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings) 
        {
        }
    }
}
