/*
 * Returns a list of elements from a Revit document for a type fixed at construction, passing the
 * document and that type to CollectorUtils on each call.
 */
using System;
using System.Collections.Generic;
using ValtaLia.Common.ValueProviders.Interfaces;
using ValtaLia.ElementUtils;
using Autodesk.Revit.DB;

namespace ValtaLia.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set once by the constructor, so every Provide call uses the same type.
        /// </summary>
        Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
