/*
 * Validator that accepts every opening curve for framing and performs no check.
 */
#region Namespaces
using Autodesk.Revit.DB;
#endregion

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Framing.Update;

public class EmptyValidator : IOpeningCurveValidator
{
    public bool IsCurveValidForFrame(Curve c)
    {
        // The curve is never read, so even a null curve passes.
        return true;
    }
}
