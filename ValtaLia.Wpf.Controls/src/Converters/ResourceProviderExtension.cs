/*
 * Markup extension that resolves ResourceKey through SharedResources.GetResource when XAML
 * evaluates it; the key comes from the constructor or the property.
 */
using System;
using System.Resources;
using System.Windows.Markup;

namespace ValtaLia.Wpf.Controls.Converters
{
    public class ResourceProviderExtension : MarkupExtension
    {
        public string ResourceKey { get; set; }

        public ResourceProviderExtension()
        {
        }

        public ResourceProviderExtension(string resourceKey)
        {
            this.ResourceKey = resourceKey;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null or empty key throws ArgumentNullException naming ResourceKey during XAML load
            // instead of being passed to the lookup.
            if(string.IsNullOrEmpty(this.ResourceKey))
            {
                throw new ArgumentNullException("ResourceKey");
            }

            return SharedResources.GetResource(this.ResourceKey);
        }
    }
}
