using Autodesk.Revit.DB;

namespace GardeNex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both end points are equal, in the same order, within the XYZ tolerance.
        /// </summary>
        public static bool AreLinesEqual(Line line, Line other)
        {
            return line.GetEndPoint(0).IsAlmostEqualTo(other.GetEndPoint(0))
                && line.GetEndPoint(1).IsAlmostEqualTo(other.GetEndPoint(1));
        }
    }
}
