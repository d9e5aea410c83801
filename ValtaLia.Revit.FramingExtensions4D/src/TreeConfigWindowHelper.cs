/*
 * Loads XAML resource dictionaries from this assembly through pack URIs and merges them into a
 * TreeConfigMainWindow, so the window can resolve the styles and data templates used by its
 * headers, tabs and configuration sections. SetTemplateDictionaries adds ten dictionaries, and
 * SetTrussNumberingTemplateDictionaries adds only the truss member mark templates. The
 * dictionaries must be merged before templated content looks up its keys. Each call creates new
 * dictionary instances, so calling a method twice on one window merges duplicate copies.
 */
using ValtaLia.CommonControls.UI.TreeConfiguration;
using ValtaLia.Common.Model;
using ValtaLia.Revit.FramingExtensions4D.Classes.Wall;
using ValtaLia.Revit.FramingExtensions4D.FrameMaterials;
using ValtaLia.Revit.FramingExtensions4D.FrameMaterials.MaterialLayersModifier;
using ValtaLia.Wpf.Extensions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Microsoft.Win32;
using System;
using System.Windows;
using ValtaLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using ValtaLia.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using ValtaLia.Revit.FramingExtensions4D.FrameHost.HostProperties;
using Ac.Revit.Framing4D.UI.ViewModels;
using ValtaLia.Revit.FramingExtensions4D.Classes.LumberMaterialConfiguration;

namespace ValtaLia.Revit.FramingExtensions4D
{
    #region Tree Config Window Common
    public static class TreeConfigWindowHelper
    {
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // Setting Source loads and parses the XAML at once. A missing or broken resource
            // throws here, before any merging starts, so the window's resources are left
            // unchanged.
            var styleDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Forms/Dictionaries/ComboBox.xaml", UriKind.RelativeOrAbsolute) };
            var headerTemplatesDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Forms/Dictionaries/HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary templatesDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Forms/SmartAssemblies/Templates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary menuTemplatesDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Forms/SmartAssemblies/ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary tabTemplatesDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Forms/PartConfiguration/View/TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary cjTabTemplatesDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Classes/Joins/CustomFramingJoins/ViewModel/CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary hvTabTemplatesDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Classes/Roof/HipValley/HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            ResourceDictionary tab3dTemplatesDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Forms/FramingDimensioning/UI/Resources/TemplateResources/TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var markingTemplates = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Classes/CNC/MarkingConfig/Templates.xaml", UriKind.RelativeOrAbsolute) };

            // numbering
            var numberingTemplates = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/Classes/Mark/NumberingSetup/View/NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var trussNumberingTemplates = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/TrussRT/TrussMemberMark/View/TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };

            // Order matters because WPF searches merged dictionaries from last to first. A key
            // defined in several of these dictionaries resolves to the one added latest, so
            // numberingTemplates wins over styleDictionary for a shared key.
            window.Resources.MergedDictionaries.Add(styleDictionary);
            window.Resources.MergedDictionaries.Add(headerTemplatesDictionary);
            window.Resources.MergedDictionaries.Add(templatesDictionary);
            window.Resources.MergedDictionaries.Add(menuTemplatesDictionary);
            window.Resources.MergedDictionaries.Add(tabTemplatesDictionary);
            window.Resources.MergedDictionaries.Add(cjTabTemplatesDictionary);
            window.Resources.MergedDictionaries.Add(hvTabTemplatesDictionary);
            window.Resources.MergedDictionaries.Add(tab3dTemplatesDictionary);
            window.Resources.MergedDictionaries.Add(markingTemplates);

            // numbering
            window.Resources.MergedDictionaries.Add(numberingTemplates);
        }

        /// <summary>
        /// Adds only the truss member mark tab templates. If this is called after
        /// SetTemplateDictionaries on the same window, these templates sit after the others and
        /// take priority for any shared key.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            var trussNumberingTemplates = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/ValtaLia.Revit.FramingExtensions4D;component/TrussRT/TrussMemberMark/View/TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            window.Resources.MergedDictionaries.Add(trussNumberingTemplates);
        }
    }
    #endregion
}
