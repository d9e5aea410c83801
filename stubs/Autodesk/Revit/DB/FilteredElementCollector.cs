// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>
        /// Keeps the elements whose class is exactly the given one.
        /// </summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(e => e.GetType() == type);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
