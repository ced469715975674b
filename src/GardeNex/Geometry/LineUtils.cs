using System;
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

        /// <summary>
        /// Where two bounded lines cross: the closest point on line and the closest point on other,
        /// equal where they meet; null for parallel lines.
        /// </summary>
        public static Tuple<XYZ, XYZ> GetCrossing(Line line, Line other)
        {
            XYZ p = line.GetEndPoint(0), d1 = line.GetEndPoint(1) - p;
            XYZ q = other.GetEndPoint(0), d2 = other.GetEndPoint(1) - q;
            XYZ r = p - q;
            double a = d1.DotProduct(d1), b = d1.DotProduct(d2), e = d2.DotProduct(d2);
            double c = d1.DotProduct(r), f = d2.DotProduct(r);
            double denominator = a * e - b * b;
            if (denominator <= 1e-12 * a * e)
                return null;

            double s = Clamp((b * f - c * e) / denominator);
            double t = (b * s + f) / e;
            if (t < 0 || t > 1)
            {
                t = Clamp(t);
                s = Clamp((b * t - c) / a);
            }
            return Tuple.Create(p + d1 * s, q + d2 * t);
        }

        private static double Clamp(double value)
        {
            return Math.Max(0, Math.Min(1, value));
        }
    }
}
