/*
 * Checks how intersecting elements are found for a host line with an element searcher and a
 * maximum distance of 0.5. Three elements are placed around the host: one found after its
 * transform, one found directly, and one too far away. Directions and planes narrow the result
 * down. The cached finder is expected to call the searcher once per kind of search, however the
 * arguments change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GardeNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GardeNex.Revit.InsertExtensions.Model;
using GardeNex.Revit.InsertExtensions.Model.Base;
using GardeNex.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace GardeNex.Tests
{
    public class IntersectionTests
    {
        /// <summary>
        /// Returns the same prepared list on every search and counts the calls, so the tests can
        /// see how often a finder searches.
        /// </summary>
        private class CountingSearcher : IElementSearcher
        {
            public List<Tuple<Element, Transform>> Around { get; } = new List<Tuple<Element, Transform>>();
            /// <summary>
            /// Starts at zero in each test, because xUnit builds a new instance of the test class
            /// for every test.
            /// </summary>
            public int Calls { get; private set; }

            public IEnumerable<Tuple<Element, Transform>> Search(Element host)
            {
                Calls++;
                return Around;
            }
        }

        private readonly Document _doc = new Document();
        private readonly CountingSearcher _searcher = new CountingSearcher();
        private readonly Line _hostLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
        private readonly Element _stud, _vertical;
        /// <summary>
        /// Raises the stud by 0.1, from z=-0.1 onto the host's z=0, so it counts as crossing only
        /// after its transform is applied.
        /// </summary>
        private readonly Transform _lift = Transform.CreateTranslation(new XYZ(0, 0, 0.1));

        public IntersectionTests()
        {
            _stud = Around(new XYZ(4, -1, -0.1), new XYZ(4, 1, -0.1), _lift);
            // A vertical element at x=8, 0.2 to the side of the host: within the 0.5 maximum
            // distance.
            _vertical = Around(new XYZ(8, 0.2, -1), new XYZ(8, 0.2, 1), Transform.Identity);
            // Five feet above the host, far beyond the 0.5 maximum, so it is never among the
            // intersecting elements.
            Around(new XYZ(6, -1, 5), new XYZ(6, 1, 5), Transform.Identity);
        }

        private Element Around(XYZ start, XYZ end, Transform transform)
        {
            var element = new Element(_doc) { Location = new LocationCurve(Line.CreateBound(start, end)) };
            _searcher.Around.Add(Tuple.Create(element, transform));
            return element;
        }

        private IntersectionsFinder Finder(bool cached)
        {
            var host = new ElementHost(new Element(_doc));
            var rule = new SDRule { IntersectionMaxDistance = 0.5 };
            return cached ? new CachedIntersectionFinder(host, rule, _searcher) : new IntersectionsFinder(host, rule, _searcher);
        }

        [Fact]
        public void CrossingElementsAreFoundWithinTheMaxDistanceAlongTheGivenDirectionsAndPlanes()
        {
            var finder = Finder(false);

            var found = finder.FindIntersectingElements(_hostLine);
            // Only the two near elements are found, and in the order the searcher returned them.
            Assert.Equal(new[] { _stud, _vertical }, found.Select(f => f.Item1));
            var stud = found[0];
            Assert.Same(_lift, stud.Item2);
            Assert.True(stud.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(4, -1, 0)));
            // Item3 is the stud's line after the lift, starting at (4,-1,0), and Item4 is where it
            // crosses the host at (4,0,0).
            Assert.True(stud.Item4.IsAlmostEqualTo(new XYZ(4, 0, 0)));
            Assert.Same(_hostLine, stud.Item5);
            // The stud runs along Y and the vertical element along Z, so the direction (0,-2,0)
            // keeps only the stud; the vector's length of 2 does not matter here.
            Assert.Equal(new[] { _stud }, finder.FindIntersectingElements(_hostLine, null, new List<XYZ> { new XYZ(0, -2, 0) }).Select(f => f.Item1));
            var plane = Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(8, 5, 5));
            // The plane with normal X passes through x=8, so only the vertical element, which lies
            // at x=8, is kept.
            Assert.Equal(new[] { _vertical }, finder.FindIntersectingElements(_hostLine, new List<Plane> { plane }).Select(f => f.Item1));
        }

        [Fact]
        public void CachedFinderSearchesOnceForEachKindOfSearch()
        {
            var finder = Finder(true);

            var first = finder.FindIntersectingElements(_hostLine, null, new List<XYZ> { new XYZ(0, 1, 0) });
            var second = finder.FindIntersectingElements(Line.CreateBound(XYZ.Zero, new XYZ(0, 0, 1)));
            // The second call has another host line and no directions, yet it is expected to
            // return the first result unchanged, with no new search.
            Assert.Equal(first, second);
            Assert.Equal(1, _searcher.Calls);

            Assert.Equal(3, finder.FindElementsAround().Count);
            finder.FindElementsAround();
            // FindElementsAround holds a cache of its own: it searches once, returns all three
            // elements, and then reuses that result, so the total is two searches.
            Assert.Equal(2, _searcher.Calls);
        }
    }
}
