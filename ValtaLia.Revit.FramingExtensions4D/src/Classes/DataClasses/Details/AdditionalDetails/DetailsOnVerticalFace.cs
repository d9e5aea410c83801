using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.Details.AdditionalDetails;

/// <summary>
/// What the details dialog chose: the document to work in and the detail to insert.
/// </summary>
public class DetailsOnVerticalFace
{
    public UIDocument UIDocument { get; set; }
    public FamilySymbol FamilySymbol { get; set; }
}
