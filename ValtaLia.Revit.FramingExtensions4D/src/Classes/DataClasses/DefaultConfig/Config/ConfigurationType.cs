/*
 * Configuration kinds; GetDescription in EnumHellper returns "None" for NONE through its
 * Description attribute.
 */
using System.ComponentModel;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    public enum ConfigurationType
    {
        [Description("None")]
        NONE
    }
}
