/*
 * Defines the sheathing dimensions tab. It sets a fixed tag, a localized caption, the
 * SheatingDimensions image folder and the base name SheathingDimensionsTree_Tab1, then calls
 * SetDefaultImages, which must come after those assignments. All hover image swapping comes from
 * MouseMoveChangeImageTabBase.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Xml.Serialization;


namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
            : base()
        {
            this.TAG = "SheathingDimensionsTree_Tab1";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");

            this.BaseImagePath = @"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheatingDimensions\";
            this.BaseImageName = "SheathingDimensionsTree_Tab1";

            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
