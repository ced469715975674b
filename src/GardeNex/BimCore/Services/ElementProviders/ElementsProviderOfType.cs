/*
 * Supplies a Revit document's elements for a stored type, by passing the document and that type to
 * CollectorUtils.GetElementsOfCategoryClass.
 */
using Autodesk.Revit.DB;
using GardeNex.Common.ValueProviders.Interfaces;
using GardeNex.ElementUtils;
using System;
using System.Collections.Generic;

namespace GardeNex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;
        public ElementsProviderOfType(Type type) {
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            // The query runs again on each call, so the result follows the document passed at that
            // time.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
