/*
 * Holds the data for one dimension measurement in a Revit model: the line it is measured along,
 * the references it spans, a direction and a category. The constructor creates empty reference
 * collections, so callers can add to them at once.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GardeNex.Geometry.Extensions;
using GardeNex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace GardeNex.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Direction starts as the zero vector until a caller assigns one.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine must be set before this is called.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <summary>
        /// True only for the Sloped category.
        /// </summary>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
