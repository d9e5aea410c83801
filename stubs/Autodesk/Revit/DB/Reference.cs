// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// What a pick returns: the picked element and the point picked on it.
    /// </summary>
    public class Reference
    {
        public Reference(ElementId elementId, XYZ globalPoint)
        {
            ElementId = elementId;
            GlobalPoint = globalPoint;
        }

        public ElementId ElementId { get; }
        public XYZ GlobalPoint { get; }
    }
}
