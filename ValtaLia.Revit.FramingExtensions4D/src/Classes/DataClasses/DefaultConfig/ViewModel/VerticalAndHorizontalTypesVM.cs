using ValtaLia.Revit.FramingExtensions4D.Forms.RP;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Class that holds the Vertical and Horizontal Elements.
    /// </summary>
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// The vertical element settings.
        /// </summary>
        /// <value>The vertical element settings.</value>
        public TypeSettingsVM VerticalElementsSettings { get; set; }

        /// <summary>
        /// The horizontal element settings.
        /// </summary>
        /// <value>The horizontal element settings.</value>
        public TypeSettingsVM HorizontalElementsSettings { get; set; }

    }

    /// <summary>
    /// Holds the settings for the current element.
    /// </summary>
    public class TypeSettingsVM
    {
        /// <summary>
        /// Each setting is a RuleParameterExtended rather than a plain value, so type, width, depth
        /// and the two flags are all edited and stored the same way.
        /// </summary>
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        /// <summary>
        /// Depth and DepthByLayer are kept as separate settings, so a stored depth remains while
        /// DepthByLayer is set.
        /// </summary>
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }

    }
}
