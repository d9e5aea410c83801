// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Holds the model's elements. Add is the model's part (opening a model); UndoHistory lists the
    /// names of what was committed, as Revit's undo list does.
    /// </summary>
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private int _nextId = 1;

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        public bool IsModifiable => OpenTransaction != null;

        public List<string> UndoHistory { get; } = new List<string>();

        internal Transaction OpenTransaction { get; set; }
        internal TransactionGroup OpenGroup { get; set; }
        internal IEnumerable<Element> Elements => _elements;

        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.UniqueId = Guid.NewGuid().ToString();
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));
    }
}
