/*
 * Markup extension that turns a localization key into display text when XAML is loaded: it looks
 * the key up through Ac.Mui.Localization, appends Postfix and, when ToUpper is set, upper-cases
 * the result.
 */
using System;
using System.Windows.Markup;

namespace ValtaLia.Wpf.Controls.Converters
{
    public class TranslateExtension : MarkupExtension
    {
        private string _key;
        private string _defaultValue;
        private string _postfix = "";

        public TranslateExtension() { }
        public TranslateExtension(string key, string defaultValue) { _key = key; _defaultValue = defaultValue; }

        [ConstructorArgument("key")]
        public string Key { get { return _key; } set { _key = value; } }

        [ConstructorArgument("defaultValue")]
        public string DefaultValue { get { return _defaultValue; } set { _defaultValue = value; } }

        [ConstructorArgument("postfix")]
        public string Postfix { get { return _postfix; } set { _postfix = value; } }

        public string Prefix { get; set; }

        public bool ToUpper { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // With DefaultValue set, the two-argument lookup is used; otherwise only the key is
            // passed. Postfix starts empty, so it adds nothing unless set: a lookup giving "Open"
            // with Postfix "..." yields "Open...".
            var s = _defaultValue != null ?
                Ac.Mui.Localization.GetString(_key, _defaultValue) + _postfix
                :
                Ac.Mui.Localization.GetString(_key) + _postfix;

            if (ToUpper)
            {
                // Uses the current culture's casing rules and runs after the postfix is appended,
                // so "Open..." becomes "OPEN...".
                s = s.ToUpper();
            }

            return s;
        }
    }
}
