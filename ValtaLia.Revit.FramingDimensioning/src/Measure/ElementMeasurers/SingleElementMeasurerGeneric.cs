/*
 * Measures a single Revit Element by building a new ElementMeasurerGeneric on each call from the
 * stored document container, rule, dimension-type repository and optional view. Each call assigns
 * the measurer's dimension type from the repository, looked up by the rule's DimensionType id,
 * then hands the element, rule and view to MeasureElement.
 */
using Autodesk.Revit.DB;

using ValtaLia.Common.ValueProviders.Implementations;
using ValtaLia.ElementExtentions;
using ValtaLia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ValtaLia.Revit.FramingDimensioning.DataAccess.Repositories;

using System.Collections.Generic;

namespace ValtaLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures dimensions for an Element.
    /// </summary>
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Measures a single Element.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty sequence.
            IList<Dimension> dim = null;

            if (item != null)
            {
                ElementMeasurerGeneric measurer = null;
                // With a view, the measurer also receives it wrapped in a QuickProvider; otherwise
                // only the UI document is given.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The dimension type is assigned before MeasureElement is called.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dim = measurer.MeasureElement(item, _measurementRule, _view);
            }

            return dim;
        }
    }
}
