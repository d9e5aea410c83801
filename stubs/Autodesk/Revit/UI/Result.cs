// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }
}
