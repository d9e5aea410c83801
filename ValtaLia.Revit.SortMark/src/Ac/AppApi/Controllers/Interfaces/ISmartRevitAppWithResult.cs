/*
 * Contract for an app started with the Revit UI application that reports a Revit Result.
 */
using Autodesk.Revit.UI;

namespace Ac.AppApi.Controllers.Interfaces;

public interface ISmartRevitAppWithResult
{
    Result Start(UIApplication uiApp);
}
