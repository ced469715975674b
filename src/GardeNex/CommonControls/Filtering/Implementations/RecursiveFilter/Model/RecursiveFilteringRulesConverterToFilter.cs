/*
 * Turns a saved, possibly nested filter-set model into one composed filter tree. Each set becomes
 * a composition joined by its boolean operation, holding its converted rules followed by its
 * nested sets, which are built the same way.
 */
using System.Collections.Generic;

using GardeNex.BimCore.Filtering.ParameterFilters;

using GardeNex.CommonControls.Filtering.Implementations.Persistance;

using GardeNex.Common.Filtering.Interfaces;
using GardeNex.Common.Filtering.Implementations;

namespace GardeNex.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    public static class  RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
    {
        public static IFilter<TElement> ConstructRecursiveFilter(
            RecursiveFilterSetModel model,
            List<IFilterBy<TElement, TParameter, object>> availableFilters,
            ICompositionFilter<TElement> filterComposition = null
            )
        {

            // The set's boolean operation decides how its child filters combine, and each level,
            // nested ones included, gets its own composition.
            filterComposition = new CompositionElementFilterFactory<TElement>().Construct(model.BooleanOperation);

            foreach (var rule in model.Filters)
            {
                ParameterValueFilter<TElement, TParameter> filter = PersitedFilterWithBooleanOperationManager<TElement, TParameter>.ConvertToParameterValueFilter(availableFilters, rule);

                // Rules that convert to null are skipped, so the set keeps its other filters.
                if (filter != null)
                    filterComposition.Filters.Add(filter);                      
            }


            // A null list of nested sets marks a leaf, where recursion stops; each nested result
            // joins this level as a single child filter.
            if (model.RecursiveSets != null)
                foreach (var recursiveModel in model.RecursiveSets)
                {
                    var recursiveFilter = ConstructRecursiveFilter(recursiveModel, availableFilters, filterComposition);

                    filterComposition.Filters.Add(recursiveFilter);
                }


            return filterComposition;
        }
    }
}
