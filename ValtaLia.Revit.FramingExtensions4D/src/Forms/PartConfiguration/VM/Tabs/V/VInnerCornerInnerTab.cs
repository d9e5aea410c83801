/*
 * Defines the inner-corner inner-sheathing tab of the V set. It sets a localized caption, the
 * Inner-Corner-Inner-Sheating image folder and the base name LConnectionTree_Tab2, then loads the
 * default images. Its tag matches the other two V tabs, so the tag alone does not tell them apart.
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
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            
            this.BaseImagePath = @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
            this.BaseImageName = "LConnectionTree_Tab2";

            this.SetDefaultImages();
        }
        public bool IsModification { get; set; }
    }
}
