// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;

namespace Autodesk.Revit.Exceptions
{
    public class OperationCanceledException : Exception
    {
    }
}
