/*
 * Builds composite filters: the factory makes an empty CompositionFilter for one operation, and
 * the caller then fills its Filters list. Filter asks the members in list order and stops at the
 * first one that decides the result. Any operation other than And acts as Or. An empty list passes
 * everything under And and nothing under Or.
 */
using System.Collections.Generic;
using System.Linq;
using GardeNex.Common.Filtering.Interfaces;

namespace GardeNex.Common.Filtering.Implementations
{
    public class CompositionElementFilterFactory<T>
    {
        public ICompositionFilter<T> Construct(BooleanOperation operation)
        {
            return new CompositionFilter<T>(operation);
        }
    }

    /// <summary>
    /// Passes an item when all (And) or any (Or) of its filters pass it.
    /// </summary>
    public class CompositionFilter<T> : ICompositionFilter<T>
    {
        private readonly BooleanOperation _operation;

        public CompositionFilter(BooleanOperation operation)
        {
            _operation = operation;
        }

        public List<IFilter<T>> Filters { get; } = new List<IFilter<T>>();

        public bool Filter(T item)
        {
            return _operation == BooleanOperation.And ? Filters.All(f => f.Filter(item)) : Filters.Any(f => f.Filter(item));
        }
    }
}
