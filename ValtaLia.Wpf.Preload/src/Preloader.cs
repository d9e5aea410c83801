/*
 * Constructs and discards one instance of each listed type, so one Load call loads their
 * assemblies and runs those constructors up front.
 */
using Ac.WpfControls;
using ValtaLia.Wpf.Controls;
using ValtaLia.Wpf.Extensions;
using ValtaLia.Wpf.Styles;
using System.Windows;
using System.Windows.Controls;

namespace ValtaLia.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Full names are required: both imported namespaces declare WpfStylesPreload, so the
            // bare name would be ambiguous.
            new ValtaLia.Wpf.Extensions.WpfStylesPreload();
            new ValtaLia.Wpf.Styles.WpfStylesPreload();
            new ValtaLia.Wpf.Controls.Preload();

            new ValtaLia.Wpf.Common.Preload();

            new IntegerUpDown();

            new ValtaLia.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();

            new ValtaLia.HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
