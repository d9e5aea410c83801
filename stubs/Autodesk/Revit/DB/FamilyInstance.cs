// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
namespace Autodesk.Revit.DB
{
    public class FamilyInstance : Element
    {
        public FamilySymbol Symbol { get; internal set; }
        public Element Host { get; internal set; }
    }
}
