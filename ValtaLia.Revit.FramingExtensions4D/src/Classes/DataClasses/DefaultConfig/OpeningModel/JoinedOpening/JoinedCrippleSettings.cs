/*
 * Holds top cripple settings for joined openings, adding a start offset and a flag for placing top
 * cripples by a virtual header; the second constructor builds from existing base settings.
 */
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using ValtaLia.Utilities;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset { get; set; }

        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Hands the source settings and this new instance to the reflection helper, so
            // inherited values come from the source.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass(settings, this);
        }
    }
}
