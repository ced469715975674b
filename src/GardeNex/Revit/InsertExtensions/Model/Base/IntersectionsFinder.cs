/*
 * Finds the elements around a host whose lines cross a given line. An IElementSearcher supplies
 * the candidates with their transforms, and FindElementsAround returns them unchanged.
 * FindIntersectingElements places each candidate's curve by its transform and keeps the straight
 * ones that pass within the rule's IntersectionMaxDistance. Optional plane and direction tests
 * then narrow the result. Every call runs the searcher again, through protected virtual methods
 * that a subclass can replace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GardeNex.Geometry;
using GardeNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GardeNex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace GardeNex.Revit.InsertExtensions.Model.Base
{
    public class ElementHost
    {
        public ElementHost(Element host)
        {
            Host = host;
        }

        public Element Host { get; }
    }

    /// <summary>
    /// Finds the elements around a host that cross a line of it.
    /// </summary>
    public class IntersectionsFinder
    {
        /// <summary>
        /// Both narrowing tests use this value: one checks the crossing point's distance from a
        /// plane, the other checks how far an absolute dot product of directions falls short of 1.
        /// </summary>
        private const double Tolerance = 1e-9;

        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// Each crossing element with its transform, its line, the crossing point on intersectionLine
        /// and intersectionLine; planes and directions, where given, narrow the search.
        /// </summary>
        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine,
            List<Plane> elementPlanes = null, List<XYZ> intersectionSearchDirections = null)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
        }

        public List<Tuple<Element, Transform>> FindElementsAround()
        {
            return GetIntersectingElementsLight().ToList();
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost.Host);
        }

        /// <summary>
        /// Asks the searcher itself, so the light search's results are not touched.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var around in _elementSearcher.Search(_elementHost.Host))
            {
                if (!(around.Item1.Location is LocationCurve location) || !(location.Curve.CreateTransformed(around.Item2) is Line line))
                    continue;

                var crossing = LineUtils.GetCrossing(intersectionLine, line);
                // For a line from (0,0,0) to (12,0,0) and one from (4,-3,0) to (4,5,0),
                // GetCrossing gives (4,0,0) on each line. The gap is 0, so the element is kept.
                // Parallel lines give null and are skipped.
                if (crossing == null || crossing.Item1.DistanceTo(crossing.Item2) > _rule.IntersectionMaxDistance)
                    continue;
                // A null or empty list skips this test; otherwise the crossing point must lie on
                // at least one of the planes.
                if (elementPlanes?.Count > 0
                    && !elementPlanes.Any(p => Math.Abs(p.Normal.DotProduct(crossing.Item1 - p.Origin)) < Tolerance))
                    continue;
                // The element's line must be parallel to one of the directions, either way round,
                // because the absolute value of the dot product is taken.
                if (intersectionSearchDirections?.Count > 0
                    && !intersectionSearchDirections.Any(d => Math.Abs(line.Direction.DotProduct(d.Normalize())) > 1 - Tolerance))
                    continue;

                yield return Tuple.Create(around.Item1, around.Item2, line, crossing.Item1, intersectionLine);
            }
        }
    }
}
