// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;

namespace Autodesk.Revit.DB
{
    public class Transaction : IDisposable
    {
        private readonly Document _document;
        private readonly string _name;

        public Transaction(Document document, string name)
        {
            _document = document;
            _name = name;
        }

        public TransactionStatus Start()
        {
            if (_document.OpenTransaction != null)
                throw new InvalidOperationException("Another transaction is already open.");
            _document.OpenTransaction = this;
            return TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            if (_document.OpenTransaction != this)
                throw new InvalidOperationException("The transaction has not been started.");
            _document.OpenTransaction = null;
            if (_document.OpenGroup == null)
                _document.UndoHistory.Add(_name);
            return TransactionStatus.Committed;
        }

        /// <summary>
        /// Here disposing an uncommitted transaction only closes it and its changes stay, whereas
        /// Revit rolls them back.
        /// </summary>
        public void Dispose()
        {
            if (_document.OpenTransaction == this)
                _document.OpenTransaction = null;
        }
    }
}
