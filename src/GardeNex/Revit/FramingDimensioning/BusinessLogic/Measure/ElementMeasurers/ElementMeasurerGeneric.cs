using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GardeNex.Common.ValueProviders.Interfaces;
using GardeNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace GardeNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions an element along its location line, between the line's two end references.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// With no view given, the view provider's view is used, else the active view.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            view = view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView;
            var line = (Line)((LocationCurve)element.Location).Curve;
            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));

            // The dimension line runs beside the element, the rule's offset away in the view's plane.
            var side = view.ViewDirection.CrossProduct(line.Direction).Normalize();
            measurement.MoveTo(line.GetEndPoint(0) + side * rule.Offset);
            return new List<Dimension> { Dimensioner.Create(view, measurement) };
        }
    }

    /// <summary>
    /// Creates dimensions of its DimensionType through the document.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension Create(View view, MeasurementBase measurement)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
