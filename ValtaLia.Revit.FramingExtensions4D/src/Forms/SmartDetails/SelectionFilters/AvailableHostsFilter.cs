using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;


namespace ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters {
    /// <summary>
    /// Selection filter that only allows elements whose category is supported for smart details.
    /// </summary>
    public class AvailableHostsFilter : ISelectionFilter {
        #region Fields
        /// <summary>
        /// Set once in the constructor; picking for another configuration type needs a new filter
        /// instance.
        /// </summary>
        private readonly SmartDetailsConfigurationType _configType;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableHostsFilter"/> class for the specified configuration type.
        /// </summary>
        /// <param name="configType">The configuration type used to check supported categories.</param>
        public AvailableHostsFilter(SmartDetailsConfigurationType configType = SmartDetailsConfigurationType.Details) {
            _configType = configType;
        }
        #endregion

        /// <summary>
        /// Determines whether the element may be selected.
        /// </summary>
        /// <param name="elem">The element to check.</param>
        /// <returns>Returns 'true' if the element's category is supported for the configuration type.</returns>
        public bool AllowElement(Autodesk.Revit.DB.Element elem) {
            // Support depends on the configuration type fixed at construction, so the same element
            // may pass one filter instance and fail another.
            return SmartDetailSupportedCategories.IsCategorySupported(elem, _configType);
        }

        /// <summary>
        /// Prevents the reference from being selected.
        /// </summary>
        /// <returns>Returns 'false'.</returns>
        public bool AllowReference(Reference reference, XYZ position) {
            // Faces, edges and points are never pickable with this filter, so only whole elements
            // accepted by AllowElement can be selected.
            return false;
        }
    }
}
