// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private readonly XYZ[] _ends;

        private Line(XYZ endpoint1, XYZ endpoint2)
        {
            _ends = new[] { endpoint1, endpoint2 };
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

        public override XYZ GetEndPoint(int index) => _ends[index];
    }
}
