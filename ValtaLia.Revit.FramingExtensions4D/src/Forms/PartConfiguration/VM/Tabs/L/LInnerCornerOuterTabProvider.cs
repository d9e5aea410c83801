/*
 * Sets up the L-connection tab for inner-corner outer sheathing. It assigns the tag, caption,
 * image folder and base image name, then calls SetDefaultImages, and it holds an IsModification
 * flag.
 */
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider() {
            // This tag is shared with the other corner tabs and the T-connection tab.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }
        /// <summary>
        /// Nothing in this class reads this flag.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
