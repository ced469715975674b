/*
 * Picks a position-vector calculator for a Revit element by testing it against an ordered list of
 * predicate and calculator pairs and returning the calculator of the first match; unmatched
 * elements get a new BeamPositionVectorsCalculator.
 */
using GardeNex.Common.ValueProviders.Interfaces;
using GardeNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace GardeNex.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations
{
    public class PositionVectorsCalculatorsProvider : IValueProvider<Element, IPositionVectorsCalculator>
    {
        private List<Tuple<Func<Element, bool>, IPositionVectorsCalculator>> _positionVectorsParsers = new List<Tuple<Func<Element, bool>, IPositionVectorsCalculator>>();

        public PositionVectorsCalculatorsProvider(List<Tuple<Func<Element, bool>, IPositionVectorsCalculator>> positionVectorsParsers)
        {
            if (positionVectorsParsers == null)
            {
                throw new
                    ArgumentNullException();
            }

            _positionVectorsParsers = positionVectorsParsers;
        }

        public IPositionVectorsCalculator Provide(Element item)
        {
            // List.Find stops at the first predicate returning true, so earlier pairs win; it
            // yields null when none match.
            var pair = _positionVectorsParsers.Find(x => x.Item1(item));

            if (pair != null)
            {
                return pair.Item2;
            }
            // Fallback creates a fresh instance on every unmatched call.
            return new BeamPositionVectorsCalculator();
        }
    }

}
