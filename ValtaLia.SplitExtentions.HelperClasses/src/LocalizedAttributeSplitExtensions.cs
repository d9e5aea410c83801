/*
 * Supplies a description attribute whose text is looked up on each read: the constructor stores
 * the key as the base description plus a default, prefix and postfix, and Description wraps the
 * Localization.GetString result in them.
 */
using System;
using System.ComponentModel;
using Ac.Mui;

namespace ValtaLia.SplitExtentions.HelperClasses
{
    /// <summary>
    /// LocalizedAttributeSplitExtensions
    /// </summary>
    /// <param name="displayNameKey">displayNameKey</param>
    /// <param name="defaultValue">defaultValue</param>
    /// <param name="prefix">prefix</param>
    /// <param name="postfix">postfix</param>
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Passes empty prefix and postfix, so Description returns only the looked-up text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey,
            defaultValue, "", "")
        {
        }


        public override string Description
        {
            get
            {
                // DescriptionValue holds the key given to the base constructor.
                return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }

}
