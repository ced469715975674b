// The caller's part on the Revit stand-in: a document with two crossing beams, a view and a dimension
// type; then what the library computes from them.
using System;
using System.Collections.Generic;
using System.Linq;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GardeNex.CncUtils.Model.FileNamimg.Providers;
using GardeNex.CncWood.Service.CncDataFormat;
using GardeNex.Common.ValueProviders.Interfaces;
using GardeNex.Common.Filtering.Interfaces;
using GardeNex.CommonControls.Filtering.Implementations.Persistance;
using GardeNex.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using GardeNex.ElementExtentions;
using GardeNex.Revit.Extentions.Common.Controls;
using GardeNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using GardeNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using GardeNex.Revit.FramingDimensioning.DataAccess.Repositories;
using GardeNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GardeNex.Revit.InsertExtensions.Model;
using GardeNex.Revit.InsertExtensions.Model.Base;
using GardeNex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace GardeNex.Example
{
    /// <summary>
    /// Serves twice: as the name provider behind the plate's file name, and as the filter value
    /// called "Name". The string Provide and the object Provide both return the element's Name.
    /// </summary>
    internal class ElementName : INameProvider<Element>, IFilterBy<Element, string, object>
    {
        /// <summary>
        /// A saved rule finds this value only when its ParameterName equals this string exactly,
        /// since ConvertToParameterValueFilter matches names with ==.
        /// </summary>
        public string Name => "Name";
        public string Provide(Element item) => item.Name;
        object IValueProvider<Element, object>.Provide(Element item) => item.Name;
    }

    internal class ElementLength : IFilterBy<Element, string, object>
    {
        public string Name => "Length";
        /// <summary>
        /// Throws for an element whose Location is not a LocationCurve. The result is a boxed
        /// double, so a rule must hold 12.0 and not 12: object.Equals of a boxed double and a boxed
        /// int is false.
        /// </summary>
        public object Provide(Element item) => ((LocationCurve)item.Location).Curve.Length;
    }

    /// <summary>
    /// The document's other beams, in place.
    /// </summary>
    internal class DocumentSearcher : IElementSearcher
    {
        /// <summary>
        /// Only elements with a curve location count, so the view, the dimension type and any
        /// dimension created earlier drop out, which leaves the joist when the plate is the host.
        /// </summary>
        public IEnumerable<Tuple<Element, Transform>> Search(Element host) =>
            new FilteredElementCollector(host.Document).OfClass(typeof(Element)).ToElements()
                .Where(e => e != host && e.Location is LocationCurve).Select(e => Tuple.Create(e, Transform.Identity));
    }

    internal static class Program
    {
        private static Element Beam(Document doc, string name, XYZ start, XYZ end) =>
            new Element(doc) { Name = name, Location = new LocationCurve(Line.CreateBound(start, end)) };

        private static void Main()
        {
            var doc = new Document();
            var plate = Beam(doc, "Plate-1", new XYZ(0, 0, 0), new XYZ(12, 0, 0));
            // The joist runs along y at x = 4 and spans y = 0, so its line meets the plate's at
            // (4, 0, 0), a third of the way along the plate; the joist is 8 long.
            var joist = Beam(doc, "Joist-1", new XYZ(4, -3, 0), new XYZ(4, 5, 0));
            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc, new XYZ(0, 0, 1)) };
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) { Name = "Linear" }, Offset = 1 };

            Console.WriteLine("CDT file of the plate: " + FileNameProviderCdt4.Create(new ElementName()).Provide(plate));

            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), null);
            // Single throws unless the measurer gives exactly one dimension.
            var dimension = measurer.Measure(plate).Single();
            Console.WriteLine($"Dimension of the plate: {dimension.Value} ({dimension.DimensionType.Name}) along {dimension.Curve.GetEndPoint(0)}");

            var finder = new CachedIntersectionFinder(new ElementHost(plate), new SDRule { IntersectionMaxDistance = 0.1 }, new DocumentSearcher());
            foreach (var crossing in finder.FindIntersectingElements(((LocationCurve)plate.Location).Curve as Line))
                Console.WriteLine($"Crossing the plate: {crossing.Item1.Name} at {crossing.Item4}");

            // The nested set leaves BooleanOperation at its default, And, and with one rule that
            // set passes exactly what the rule passes. By these rules the plate passes on its
            // length of 12 and the joist on its name, its length being 8.
            var rules = new RecursiveFilterSetModel
            {
                BooleanOperation = BooleanOperation.Or,
                Filters = { new PersistedFilterRule { ParameterName = "Name", Value = "Joist-1" } },
                RecursiveSets = { new RecursiveFilterSetModel { Filters = { new PersistedFilterRule { ParameterName = "Length", Value = 12.0 } } } },
            };
            var filter = RecursiveFilteringRulesConverterToFilter<Element, string>.ConstructRecursiveFilter(
                rules, new List<IFilterBy<Element, string, object>> { new ElementName(), new ElementLength() });
            Console.WriteLine("Beams named Joist-1 or 12 long: " + string.Join(", ", new[] { plate, joist }.Where(filter.Filter).Select(b => b.Name)));

            // Language is static and read on every lookup, so it must be set before the
            // translation call, and it stays Spanish for all later lookups.
            Localization.Language = "es";
            Console.WriteLine("'Identity Data' in Spanish: " + ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        }
    }
}
