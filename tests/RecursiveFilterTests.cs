/*
 * Checks that a nested AND/OR filter set is turned into one filter over dictionary items. Each
 * rule is bound to the available parameter of the same name, and rules naming any other parameter
 * are dropped. An error while a nested set is being built must reach the caller.
 */
using System.Collections.Generic;
using GardeNex.Common.Filtering.Interfaces;
using GardeNex.CommonControls.Filtering.Implementations.Persistance;
using GardeNex.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using Xunit;
using Item = System.Collections.Generic.Dictionary<string, object>;

namespace GardeNex.Tests
{
    public class RecursiveFilterTests
    {
        private class FilterBy : IFilterBy<Item, string, object>
        {
            public FilterBy(string name) { Name = name; }
            public string Name { get; }
            /// <summary>
            /// Reads the value straight from the dictionary by the parameter's name; the dictionary
            /// indexer throws if an item lacks that key.
            /// </summary>
            public object Provide(Item item) => item[Name];
        }

        /// <summary>
        /// Only Material and Length can be filtered on, so a rule for Colour has no parameter to
        /// bind to.
        /// </summary>
        private static readonly List<IFilterBy<Item, string, object>> Available = new List<IFilterBy<Item, string, object>>
        {
            new FilterBy("Material"), new FilterBy("Length"),
        };

        private static Item Beam(string material, int length) => new Item { ["Material"] = material, ["Length"] = length };

        private static PersistedFilterRule Rule(string name, object value) => new PersistedFilterRule { ParameterName = name, Value = value };

        [Fact]
        public void NestedAndOrSetFiltersItemsAndLeavesOutRulesOfUnknownParameters()
        {
            // In effect: Material is Wood AND (Length is 3 OR Length is 4); the Colour rule is
            // expected to be left out rather than fail.
            var model = new RecursiveFilterSetModel
            {
                BooleanOperation = BooleanOperation.And,
                Filters = { Rule("Material", "Wood"), Rule("Colour", "Red") },
                RecursiveSets =
                {
                    new RecursiveFilterSetModel { BooleanOperation = BooleanOperation.Or, Filters = { Rule("Length", 3), Rule("Length", 4) } },
                },
            };

            var filter = RecursiveFilteringRulesConverterToFilter<Item, string>.ConstructRecursiveFilter(model, Available);

            Assert.True(filter.Filter(Beam("Wood", 3)));
            Assert.True(filter.Filter(Beam("Wood", 4)));
            // Wood with length 5 passes the Material rule but neither Length rule, so the OR is
            // false and so is the whole AND.
            Assert.False(filter.Filter(Beam("Wood", 5)));
            // Steel with length 3 passes the nested OR but fails the Material rule, which is
            // enough to reject it.
            Assert.False(filter.Filter(Beam("Steel", 3)));
        }

        [Fact]
        public void FailureWhileBuildingANestedSetIsPassedOnToTheCaller()
        {
            // A nested set whose Filters list is null, which makes building it fail.
            var broken = new RecursiveFilterSetModel { Filters = null };
            var model = new RecursiveFilterSetModel { Filters = { Rule("Material", "Wood") }, RecursiveSets = { broken } };

            // The failure in the nested set must surface from ConstructRecursiveFilter instead of
            // being swallowed or skipped.
            Assert.ThrowsAny<System.Exception>(() => RecursiveFilteringRulesConverterToFilter<Item, string>.ConstructRecursiveFilter(model, Available));
        }
    }
}
