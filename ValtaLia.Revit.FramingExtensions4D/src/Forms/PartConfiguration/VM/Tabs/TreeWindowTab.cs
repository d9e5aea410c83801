/*
 * Defines a plain tree tab whose tag and display caption come from the caller. Unlike the image
 * tabs, it sets no preview images.
 */
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using ValtaLia.CommonControls.UI.TreeConfiguration.Classes;
using ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ValtaLia.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ValtaLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {

        public TreeWindowTab(string displayName,string tag)
        {
            this.TAG = tag;
            this.DisplayName = displayName;
        }

    }
}
