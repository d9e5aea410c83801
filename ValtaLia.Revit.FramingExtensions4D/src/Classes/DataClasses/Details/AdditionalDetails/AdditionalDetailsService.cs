using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails;

public static class AdditionalDetailsService
{
    /// <summary>
    /// The user picks a face; an instance of the chosen detail is placed on it at the picked point.
    /// A cancelled pick throws Revit's OperationCanceledException.
    /// </summary>
    public static void SelectAndInsert(DetailsOnVerticalFace form)
    {
        var reference = form.UIDocument.Selection.PickObject(ObjectType.Face);
        var doc = form.UIDocument.Document;
        using (var transaction = new Transaction(doc, "Additional Details"))
        {
            transaction.Start();
            doc.Create.NewFamilyInstance(reference, reference.GlobalPoint, XYZ.BasisZ, form.FamilySymbol);
            transaction.Commit();
        }
    }
}
