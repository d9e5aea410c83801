/*
 * Sets up the marks tab for hip and valley configuration. It matches the configuration tab except
 * for its tag and its localized tab caption, and shares that tab's group caption, empty image path
 * and name, and final SetDefaultImages call.
 */
using Ac.Mui;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyMarkConfigurationTab : MouseMoveChangeImageTabBase
    {
        public HipValleyMarkConfigurationTab()
        {
            TAG = nameof(HipValleyMarkConfigurationTab);
            DisplayName = Localization.GetString("globalCaptionMarks");                                 //Вкладка: Маркировка
            GroupBoxDisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");        //Группа: Конфигурация стропильной балки
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;
            SetDefaultImages();
        }
    }
}
