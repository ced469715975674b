/*
 * Checks the generic single-element measurer and the extensible-storage schema factory. The
 * measurer is built from the active UI document, a rule with a dimension type and an offset, the
 * document's dimension types and an optional view. It must give one dimension per beam, and the
 * schema factory must fill in name, access levels and the map field.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using GardeNex.ElementExtentions;
using GardeNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using GardeNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using GardeNex.Revit.FramingDimensioning.Common.Factories;
using GardeNex.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace GardeNex.Tests
{
    public class DimensioningTests
    {
        private readonly Document _doc = new Document();
        private readonly UIDocument _uiDoc;
        private readonly ElementMeasureRule _rule;
        private readonly Element _beam;

        public DimensioningTests()
        {
            // The active view looks along Z; the tests use it when no view is passed to the
            // measurer.
            _uiDoc = new UIDocument(_doc) { ActiveView = new View(_doc, new XYZ(0, 0, 1)) };
            _rule = new ElementMeasureRule { DimensionType = new DimensionType(_doc), Offset = 2 };
            // A 12-foot beam along X, from x=1 to x=13 at y=1 and z=0, measured by every test
            // here.
            _beam = new Element(_doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 1, 0), new XYZ(13, 1, 0))) };
        }

        private SingleElementMeasurerGeneric Measurer(View view) =>
            new SingleElementMeasurerGeneric(new DocumentContainer(_uiDoc), _rule, new DimensionTypesRepository(_doc), view);

        [Fact]
        public void BeamIsDimensionedInTheGivenViewAlongALineMovedOffByTheOffset()
        {
            // A section looking along -Y, so Z lies in its plane and the dimension line can be
            // moved upward in it.
            var section = new View(_doc, new XYZ(0, -1, 0));

            var dimension = Measurer(section).Measure(_beam).Single();

            Assert.Equal(12, dimension.Value.Value, 9);
            Assert.Same(_rule.DimensionType, dimension.DimensionType);
            Assert.Same(section, dimension.View);
            // Worked example: the beam's end points (1,1,0) and (13,1,0) moved by the rule's
            // Offset of 2 along Z give (1,1,2) and (13,1,2), and the measured value stays 12.
            Assert.True(dimension.Curve.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 1, 2)));
            Assert.True(dimension.Curve.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 1, 2)));
        }

        [Fact]
        public void WithoutAViewTheActiveViewIsUsedAndANullElementGivesNull()
        {
            Assert.Same(_uiDoc.ActiveView, Measurer(null).Measure(_beam).Single().View);
            // Measuring a null element is expected to give null, not an empty sequence.
            Assert.Null(Measurer(null).Measure(null));
        }

        [Fact]
        public void SchemaHasItsNamePublicAccessAndAGuidKeyedMapField()
        {
            // A fresh GUID on each run, so the test only compares the schema's GUID with the one
            // it was created from.
            var id = Guid.NewGuid();
            var factory = new SchemaFactory("Frames");

            var schema = factory.Create(id);

            Assert.Equal("Frames", schema.SchemaName);
            Assert.Equal(id, schema.GUID);
            Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            // The map field is looked up by the name "name"; it is keyed by Guid and holds string
            // values unless Create<T> picks T as the value type, as the int case below shows.
            Assert.Equal(typeof(Guid), schema.GetField("name").KeyType);
            Assert.Equal(typeof(string), schema.GetField("name").ValueType);
            Assert.Equal(typeof(int), factory.Create<int>(id).GetField("name").ValueType);
        }
    }
}
