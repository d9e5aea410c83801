// Stand-in for the Revit API (Revit is the host and is not rebuilt): only what this suite calls.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly Autodesk.Revit.DB.Document _document;

        internal Document(Autodesk.Revit.DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Places an instance of the symbol on the referenced face at the given point.
        /// </summary>
        public FamilyInstance NewFamilyInstance(Reference reference, XYZ location, XYZ referenceDirection, FamilySymbol symbol)
        {
            if (!_document.IsModifiable)
                throw new InvalidOperationException("Attempt to modify the model outside of a transaction.");
            return _document.Add(new FamilyInstance
            {
                Symbol = symbol,
                Host = _document.GetElement(reference.ElementId),
                Location = new LocationPoint(location)
            });
        }
    }
}
