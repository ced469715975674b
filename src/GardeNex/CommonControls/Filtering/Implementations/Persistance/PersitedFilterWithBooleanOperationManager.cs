using System.Collections.Generic;
using GardeNex.BimCore.Filtering.ParameterFilters;
using GardeNex.Common.Filtering.Interfaces;

namespace GardeNex.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// A saved rule: the parameter, by the name its IFilterBy has, and the value it must equal.
    /// </summary>
    public class PersistedFilterRule
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        /// <summary>
        /// The filter of a saved rule over the available IFilterBy of its name; null when none has it.
        /// </summary>
        public static ParameterValueFilter<TElement, TParameter> ConvertToParameterValueFilter(
            List<IFilterBy<TElement, TParameter, object>> availableFilters, PersistedFilterRule rule)
        {
            var filterBy = availableFilters.Find(f => f.Name == rule.ParameterName);
            return filterBy == null ? null : new ParameterValueFilter<TElement, TParameter>(filterBy, rule.Value);
        }
    }
}
