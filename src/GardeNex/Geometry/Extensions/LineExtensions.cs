using Autodesk.Revit.DB;

namespace GardeNex.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The same line, translated so that it starts at point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            return (Line)line.CreateTransformed(Transform.CreateTranslation(point - line.GetEndPoint(0)));
        }
    }
}
