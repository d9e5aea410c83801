/*
 * Builds a tab for the part configuration form, with a localized caption and images from a
 * free-end connection folder in this assembly's resources, then sets its default images.
 */
using Autodesk.Revit.DB;
using ValtaLia.CommonControls.Forms.Banners.ChangeImageTab;
using ValtaLia.Revit.FramingExtensions4D.ApplicationLib;
using ValtaLia.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows.Controls;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
	public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
	{		
		public FreeEndStartTabProvider()
		{
			TAG = "PartEndConnectionSettingsTab";
			DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing");
			// A WPF pack URI into this assembly's resources, ending in a separator.
			BaseImagePath = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Inner\\";
			BaseImageName = "EndConnectionTree_Tab3";
			// Runs last, after the image folder and base name are assigned.
			SetDefaultImages();
		}

		public void RefreshTabImages(SheathingConfigurationVM settings)
		{
		}
	}
}
