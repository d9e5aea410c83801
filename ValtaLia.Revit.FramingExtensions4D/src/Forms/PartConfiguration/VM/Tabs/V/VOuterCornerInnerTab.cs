/*
 * Defines the outer-corner inner-sheathing tab of the V set. It sets a localized caption, the
 * Outer-Corner-Inner-Sheating image folder and the base name LConnectionTree_Tab1, then loads the
 * default images. Its tag matches the other V tabs, so only the caption and images differ.
 */
using System.ComponentModel;
using System.Text;
using ValtaLia.BimCore;
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;

using System.Xml.Serialization;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");

            this.BaseImagePath = @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
            this.BaseImageName = "LConnectionTree_Tab1";

            this.SetDefaultImages();
        }
        public bool IsModification { get; set; }
    }
}
