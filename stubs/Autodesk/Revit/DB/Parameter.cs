// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;

namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        private readonly Element _owner;
        private string _value;

        internal Parameter(Element owner)
        {
            _owner = owner;
        }

        public string AsString() => _value;

        /// <summary>
        /// As in Revit, a model element is changed only inside an open transaction.
        /// </summary>
        public bool Set(string value)
        {
            if (_owner.Document != null && !_owner.Document.IsModifiable)
                throw new InvalidOperationException("Attempt to modify the model outside of a transaction.");
            _value = value;
            return true;
        }
    }
}
