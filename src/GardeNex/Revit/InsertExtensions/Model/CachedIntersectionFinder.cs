/*
 * Wraps the base intersection search so that each kind of search runs at most once per finder
 * instance. The first call to either search method stores the base result as a list, and every
 * later call returns that same list. The cached result does not depend on arguments, so arguments
 * passed on later calls have no effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GardeNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GardeNex.Revit.InsertExtensions.Model.Base;
using GardeNex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace GardeNex.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Null until the first full search.
        /// </summary>
        private List<Tuple<Element, Transform, Line,
        XYZ, Line>> _cachedAroundElements;

        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line,
            XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Only null triggers a search, so an empty result is cached and reused like any other.
            if (_cachedAroundElements == null)
            {
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // ToList runs the base enumeration immediately, so callers iterate the stored list
                // rather than repeating the search.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
