/*
 * Creates Revit dimensions for one element by delegating to a newly built ElementMeasurerGeneric
 * on each call. The constructor's rule, dimension type repository and optional view are applied to
 * that measurer: the rule's dimension type is looked up and assigned first, then the element is
 * measured.
 */
using System.Collections.Generic;
using GardeNex.Revit.FramingDimensioning.DataAccess.Repositories;
using GardeNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using GardeNex.ElementExtentions;
using GardeNex.Common.ValueProviders.Implementations;
using GardeNex.BimCore.Measure;
using GardeNex.Common.ValueProviders.Interfaces;


namespace GardeNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Autodesk.Revit.DB.Element>
    {
        private DocumentContainer _docH;

        /// <summary>
        /// Used twice per call: its DimensionType.Id selects the dimension type, and the whole rule
        /// is passed to MeasureElement.
        /// </summary>
        private ElementMeasureRule _measurementRule;

        private DimensionTypesRepository _dimensionTypeProvider;
        private Autodesk.Revit.DB.View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, Autodesk.Revit.DB.View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Autodesk.Revit.DB.Dimension> Measure(Autodesk.Revit.DB.Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty sequence.
            IList<Autodesk.Revit.DB.Dimension> newDims = null;
            if(item != null)
            { 
                ElementMeasurerGeneric measurer = null;
            // With no view, the measurer is built from the UI document alone, but the null _view
            // is still passed to MeasureElement below.
            if (_view != null)
            {
                        measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<Autodesk.Revit.DB.View>(_view));
            }
            else
            {
                        measurer = new ElementMeasurerGeneric(_docH.UiDoc);
            }
            
                // Assigned before MeasureElement so that the dimensions it creates use the rule's
                // type.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                newDims = measurer.MeasureElement(item, _measurementRule, _view);
            }
            return newDims;
        }
    }
}
