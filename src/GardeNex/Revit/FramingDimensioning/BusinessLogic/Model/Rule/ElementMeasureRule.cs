using Autodesk.Revit.DB;

namespace GardeNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How an element is dimensioned: the dimension type, and how far from the element the
    /// dimension line lies.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
        public double Offset { get; set; }
    }
}
