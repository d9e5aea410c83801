/*
 * Sets up the hip and valley configuration tab on MouseMoveChangeImageTabBase: the constructor
 * assigns a tag, localized tab and group captions, and empty base image path and name, then calls
 * SetDefaultImages last.
 */
using Ac.Mui;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System.Text;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleyConfigVmTab : MouseMoveChangeImageTabBase
    {

        public HipValleyConfigVmTab()
        {
            // TAG comes from nameof, so renaming the class also changes the tag string.
            TAG = nameof(HipValleyConfigVmTab);
            DisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");        //Вкладка: Конфигурация стропильной балки
            GroupBoxDisplayName = Localization.GetString("globalCaptionHipValleyConfiguration");//Группа: Конфигурация стропильной балки
            BaseImagePath = string.Empty;
            BaseImageName = string.Empty;
            SetDefaultImages();
        }
    }
}
