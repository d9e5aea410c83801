// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Every element carries a "Mark" parameter; a document gives the element its ids when it is added.
    /// </summary>
    public class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        public Element()
        {
            _parameters["Mark"] = new Parameter(this);
        }

        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; set; } = "";
        public Document Document { get; internal set; }
        public Location Location { get; set; }

        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var parameter) ? parameter : null;
    }
}
