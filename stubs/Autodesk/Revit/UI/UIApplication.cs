// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument)
        {
            ActiveUIDocument = activeUIDocument;
        }

        public UIDocument ActiveUIDocument { get; }
    }
}
