/*
 * Subtype of the vertical line and beam fetch settings that adds nothing beyond an empty
 * parameterless constructor.
 */
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using ValtaLia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class VerticalFreeNogingSettings :
    FetchVerticalLinesAndBeamsSettings
{
    #region Конструкторы и методы
    public VerticalFreeNogingSettings()
    { }


    #endregion


}
