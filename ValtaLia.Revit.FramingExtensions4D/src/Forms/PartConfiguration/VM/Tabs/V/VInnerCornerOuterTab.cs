/*
 * Defines the inner-corner outer-sheathing tab of the V set. It sets a localized caption, the
 * Inner-Corner-Outer-Sheating image folder and the base name LConnectionTree_Tab4, then loads the
 * default images. Its tag matches the other V tabs, so only the caption and images differ.
 */
using System.ComponentModel;
using System.Text;
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;

using System.Xml.Serialization;
using ValtaLia.BimCore;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");

            this.BaseImagePath = @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            this.BaseImageName = "LConnectionTree_Tab4";

            this.SetDefaultImages();
        }
        public bool IsModification { get; set; }
    }
}
