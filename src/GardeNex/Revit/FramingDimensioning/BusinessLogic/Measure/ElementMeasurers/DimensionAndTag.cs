/*
 * Holds a Revit Dimension and an IndependentTag together, so both annotations can be handled as
 * one value.
 */
using Autodesk.Revit.DB;

namespace GardeNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
    /// <summary>
    /// 标注及标记
    /// </summary>
    public class DimensionAndTag {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both arguments unchanged without checks, so either property can hold null and can
        /// be reassigned later.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag) {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
