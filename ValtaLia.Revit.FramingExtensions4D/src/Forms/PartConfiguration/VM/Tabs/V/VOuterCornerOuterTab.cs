/*
 * Sets up the V-connection tab for outer-corner outer sheathing. It assigns the tag, caption and
 * images, then calls SetDefaultImages, and it holds an IsModification flag.
 */
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab() {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            // Uses the L-connection image name, but the file is loaded from the V folder set on
            // the line above.
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        /// <summary>
        /// Nothing in this class reads this flag.
        /// </summary>
        public bool IsModification { get; set; }
    }
}
