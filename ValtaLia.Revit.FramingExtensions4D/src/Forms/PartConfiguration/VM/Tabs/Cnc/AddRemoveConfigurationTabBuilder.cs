/*
 * Builds TreeViewTabProviderWithAddRemove instances through chained setters. InitNew gives a fresh
 * builder, each Set method stores one value and returns the same builder so calls can be chained,
 * and Build copies the stored values into a new provider. Values that are never set reach the
 * provider as null, except the inner image, which has a default path here.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default image used when SetTabInnerImage is not called; passing null to that setter
        /// replaces it with null.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        /// <summary>
        /// This builder has no setter for this field, so Build always passes false.
        /// </summary>
        private bool _tabOutterImageVisible;
        /// <summary>
        /// This builder has no setter for this field, so Build always passes null.
        /// </summary>
        private string _groupBoxDisplayName;
        /// <summary>
        /// Given to the provider's constructor together with the remove action; null if
        /// SetAddTabAction was never called.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        /// <summary>
        /// Starts a new chain; each builder keeps its own values, so two chains do not affect each
        /// other.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        /// <summary>
        /// Stored as an object and handed to the provider's Data property as it is, with no type
        /// check.
        /// </summary>
        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Returns a new provider on every call, so one builder can produce several providers that
        /// share the same actions and data context. The two actions go through the constructor, and
        /// the object initializer then assigns the remaining values after the constructor has run.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
