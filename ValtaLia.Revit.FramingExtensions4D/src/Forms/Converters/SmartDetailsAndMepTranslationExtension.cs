/*
 * Supplies a localized string for a key, looked up through SmartDetailsLocalizationUtils.GetString
 * and wrapped in the inherited Prefix and Postfix.
 */
using System;
using ValtaLia.Wpf.Controls.Converters;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.Converters;

public class SmartDetailsAndMepTranslationExtension : TranslateExtension
{
    public SmartDetailsAndMepTranslationExtension()
    {
    }

    public SmartDetailsAndMepTranslationExtension(string key, string defaultValue) : base(key, defaultValue)
    {
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // A null or empty DefaultValue is passed to the lookup as an empty string, so GetString
        // never receives null as its fallback.
        if (!string.IsNullOrEmpty(DefaultValue))
        {
            return Prefix + ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Resources.SmartDetailsLocalizationUtils.GetString(Key, DefaultValue) + Postfix;
        }
        return Prefix + ValtaLia.Revit.FramingExtensions4D.Forms.SmartDetails.Resources.SmartDetailsLocalizationUtils.GetString(Key, "") + Postfix;
    }
}
