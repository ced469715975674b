using GardeNex.Common.Filtering.Interfaces;

namespace GardeNex.BimCore.Filtering.ParameterFilters
{
    /// <summary>
    /// Passes an element whose value for the parameter equals the given value.
    /// </summary>
    public class ParameterValueFilter<TElement, TParameter> : IFilter<TElement>
    {
        private readonly IFilterBy<TElement, TParameter, object> _filterBy;
        private readonly object _value;

        public ParameterValueFilter(IFilterBy<TElement, TParameter, object> filterBy, object value)
        {
            _filterBy = filterBy;
            _value = value;
        }

        public bool Filter(TElement item)
        {
            return Equals(_filterBy.Provide(item), _value);
        }
    }
}
