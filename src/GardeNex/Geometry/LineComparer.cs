/*
 * Lets hash-based collections treat Revit lines as equal through LineUtils, hashing the
 * concatenated endpoint text.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GardeNex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }
        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Any exception while reading the endpoints falls back to the line object's own hash.
            return obj.GetHashCode();
        }
    }
}
