using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GardeNex.Revit.InsertExtensions.Searching.ElementSearchers
{
    public interface IElementSearcher
    {
        /// <summary>
        /// The elements around a host, each with the transform that places it in the host's document.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> Search(Element host);
    }
}
