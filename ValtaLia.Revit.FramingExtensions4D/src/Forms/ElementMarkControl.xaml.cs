/*
 * WPF control whose data grid shows the studs mark parameters taken from a mark configuration.
 */
using System.Windows;
using System.Windows.Controls;
using ValtaLia.Revit.FramingExtensions4D.Classes.Mark;

namespace ValtaLia.Revit.FramingExtensions4D.Forms;

/// <summary>
/// Логика взаимодействия для ElementMarkControl.xaml
/// </summary>
public partial class ElementMarkControl
{
    public ElementMarkControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Chains to the parameterless constructor first, so that dataGrid1 exists before its
    /// ItemsSource is assigned.
    /// </summary>
    public ElementMarkControl(MarkConfig markConf) : this()
    {
        dataGrid1.ItemsSource = markConf.StudsMarkParameters;
    }
}
