/*
 * Supplies a Revit document's elements for a type fixed at construction by handing the document
 * and that type to CollectorUtils.GetElementsOfCategoryClass on each Provide call.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using VelreRen.Common.ValueProviders.Interfaces;
using VelreRen.ElementUtils;

namespace VelreRen.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(
            Document doc)
        {
            // Each call queries the given document again; nothing is cached between calls.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
