/*
 * Contract for turning one item into zero or more Revit dimensions.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GardeNex.BimCore.Measure
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
