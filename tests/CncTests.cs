/*
 * Checks three small pieces of the CNC export. File names must be the element's name plus the
 * export extension. The position-vectors calculator must come from the first matching predicate,
 * falling back to the beam calculator. The empty cut precollector must collect nothing.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GardeNex.CncUtils.Model.FileNamimg.Providers;
using GardeNex.CncWood.Service.CncDataFormat;
using GardeNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations;
using GardeNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GardeNex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using GardeNex.GeometryAnalyzer.Models;
using Xunit;

namespace GardeNex.Tests
{
    public class CncTests
    {
        /// <summary>
        /// Hands back the element's Name unchanged, so each expected file name is just that name
        /// followed by the extension.
        /// </summary>
        private class ElementNameProvider : INameProvider<Element>
        {
            public string Provide(Element item) => item.Name;
        }

        /// <summary>
        /// Has no body of its own; the test only checks that the provider returns this very
        /// instance when its predicate matches.
        /// </summary>
        private class OtherCalculator : IPositionVectorsCalculator
        {
        }

        [Fact]
        public void FileNamesAreTheElementsNameWithTheExportExtension()
        {
            var beam = new Element(new Document()) { Name = "B-12" };

            // Letter case is part of the check: "B-12" gives "B-12.CDT" from the CDT provider but
            // "B-12.btl" from the BTL provider.
            Assert.Equal("B-12.CDT", FileNameProviderCdt4.Create(new ElementNameProvider()).Provide(beam));
            Assert.Equal("B-12.btl", FileNameProviderBtl.Create(new ElementNameProvider()).Provide(beam));
        }

        [Fact]
        public void PositionVectorsCalculatorIsTheFirstMatchingOneElseTheBeamCalculator()
        {
            var doc = new Document();
            var other = new OtherCalculator();
            // One predicate/calculator pair that matches only FamilySymbol elements, so any other
            // element has to fall through to the default.
            var provider = new PositionVectorsCalculatorsProvider(new List<Tuple<Func<Element, bool>, IPositionVectorsCalculator>>
            {
                Tuple.Create<Func<Element, bool>, IPositionVectorsCalculator>(e => e is FamilySymbol, other),
            });

            Assert.Same(other, provider.Provide(new FamilySymbol(doc)));
            // A plain Element fails the single predicate, so the provider is expected to hand out
            // a BeamPositionVectorsCalculator rather than null; a null pair list must throw
            // ArgumentNullException on construction.
            Assert.IsType<BeamPositionVectorsCalculator>(provider.Provide(new Element(doc)));
            Assert.Throws<ArgumentNullException>(() => new PositionVectorsCalculatorsProvider(null));
        }

        [Fact]
        public void EmptyPrecollectorCollectsNoCuts()
        {
            // Even with null for the first argument and one face in the list, the result must be
            // empty.
            Assert.Empty(new CutsPrecollectorEmpty().CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
        }
    }
}
