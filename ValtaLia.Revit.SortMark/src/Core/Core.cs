using System;
using System.Linq;
using Ac.Licensing;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ValtaLia.Revit.SortMark.Core;

/// <summary>
/// Numbers the selected elements by their location point into their Mark parameter.
/// </summary>
public class Core
{
    public static UIApplication UiApp { get; set; }

    public static string TransactionGroupName { get; set; }

    /// <summary>
    /// The module the licence is asked for.
    /// </summary>
    public string Action { get; set; }

    public Action CalledFromCLT { get; set; }

    public Result Result { get; private set; }

    /// <summary>
    /// Runs the command only when the licence server grants the module.
    /// </summary>
    public void Start()
    {
        if (!LicenceServer.IsModuleLicensed(Action))
        {
            Result = Result.Failed;
            return;
        }
        StartProtected();
    }

    /// <summary>
    /// Orders the selected elements that have a location point by X, then Y, then Z and numbers
    /// them 1..N, inside one transaction group.
    /// </summary>
    public void StartProtected()
    {
        var doc = UiApp.ActiveUIDocument.Document;
        var elements = UiApp.ActiveUIDocument.Selection.GetElementIds()
            .Select(doc.GetElement)
            .Where(e => e?.Location is LocationPoint)
            .OrderBy(e => ((LocationPoint)e.Location).Point.X)
            .ThenBy(e => ((LocationPoint)e.Location).Point.Y)
            .ThenBy(e => ((LocationPoint)e.Location).Point.Z)
            .ToList();
        if (elements.Count == 0)
        {
            Result = Result.Cancelled;
            return;
        }

        using (var group = new TransactionGroup(doc, TransactionGroupName))
        {
            group.Start();
            using (var transaction = new Transaction(doc, TransactionGroupName))
            {
                transaction.Start();
                for (int i = 0; i < elements.Count; i++)
                {
                    elements[i].LookupParameter("Mark").Set((i + 1).ToString());
                }
                transaction.Commit();
            }
            group.Assimilate();
        }

        CalledFromCLT?.Invoke();
        Result = Result.Succeeded;
    }
}
