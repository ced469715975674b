using System.Collections.Generic;
using GardeNex.Common.Filtering.Interfaces;
using GardeNex.CommonControls.Filtering.Implementations.Persistance;

namespace GardeNex.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    /// <summary>
    /// A saved set of rules and nested sets, joined by one boolean operation.
    /// </summary>
    public class RecursiveFilterSetModel
    {
        public BooleanOperation BooleanOperation { get; set; }
        public List<PersistedFilterRule> Filters { get; set; } = new List<PersistedFilterRule>();
        public List<RecursiveFilterSetModel> RecursiveSets { get; set; } = new List<RecursiveFilterSetModel>();
    }
}
