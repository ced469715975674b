using System.Collections.Generic;
using GardeNex.Common.ValueProviders.Interfaces;

namespace GardeNex.Common.Filtering.Interfaces
{
    public interface IFilter<T>
    {
        /// <summary>
        /// True when the item passes.
        /// </summary>
        bool Filter(T item);
    }

    /// <summary>
    /// A filter made of the filters it holds, joined by one boolean operation.
    /// </summary>
    public interface ICompositionFilter<T> : IFilter<T>
    {
        List<IFilter<T>> Filters { get; }
    }

    /// <summary>
    /// The value an element has for one parameter; Name is what a saved rule calls that parameter.
    /// </summary>
    public interface IFilterBy<TElement, TParameter, TValue> : IValueProvider<TElement, TValue>
    {
        string Name { get; }
    }

    public enum BooleanOperation
    {
        And,
        Or,
    }
}
