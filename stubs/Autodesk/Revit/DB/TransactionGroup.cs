// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Assimilate merges the group's transactions into one undo entry under the group's name.
    /// </summary>
    public class TransactionGroup : IDisposable
    {
        private readonly Document _document;
        private readonly string _name;

        public TransactionGroup(Document document, string name)
        {
            _document = document;
            _name = name;
        }

        public TransactionStatus Start()
        {
            if (_document.OpenGroup != null)
                throw new InvalidOperationException("Another transaction group is already open.");
            _document.OpenGroup = this;
            return TransactionStatus.Started;
        }

        public TransactionStatus Assimilate()
        {
            if (_document.OpenGroup != this)
                throw new InvalidOperationException("The transaction group has not been started.");
            _document.OpenGroup = null;
            _document.UndoHistory.Add(_name);
            return TransactionStatus.Committed;
        }

        public void Dispose()
        {
            if (_document.OpenGroup == this)
                _document.OpenGroup = null;
        }
    }
}
