/*
 * Builds the configuration-manager view model for the smart-details tree window, picking one of
 * two implementations from a static global tool-type setting, so the choice depends on that
 * setting's state when the method is called.
 */
using System.Collections.Generic;
using ValtaLia.Common.Excecutors.Implementations;
using ValtaLia.CommonControls.UI.TreeConfiguration;
using ValtaLia.Repository.Configuration;
using ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
public static class DetailsConfigManagerFactory
{
    /// <summary>
    /// Callers get the shared interface in either case; optional arguments default to no external
    /// configuration, a multi-element update, modeless allowed and no executor.
    /// </summary>
    public static IConfigManagerVM<DetailsConfigurationTreeWindowVM> Create(
    SmartDetailsConfigurationType configType,
    UIApplication uiApp,
    TreeConfigMainWindow window,
    Document doc,
    bool isUpdate,
    List<SmartDetailHost> selectedElements,
    SmartDetailsConfiguration externalConfigFromElement = null,
    bool isOneUpdate = false,
    bool canBeModless = true,
    ActionExecutor actionExecutor = null)
    {
        if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
        {
            // This branch does not pass on doc or actionExecutor, so those arguments have no
            // effect on the result here.
            return new MepConfigurationsManager(
                configType,
                uiApp,
                window,
                isUpdate,
                selectedElements,
                externalConfigFromElement,
                isOneUpdate,
                canBeModless);
        }
        // Every other tool type reaches this path, which receives all arguments unchanged.
        return new ConfigManagerSettings(
            configType,
            uiApp,
            window,
            doc,
            isUpdate,
            selectedElements,
            externalConfigFromElement,
            isOneUpdate,
            canBeModless,
            actionExecutor);
    }
}
