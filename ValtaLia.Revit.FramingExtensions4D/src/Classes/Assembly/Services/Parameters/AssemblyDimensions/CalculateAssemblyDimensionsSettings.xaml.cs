/*
 * WPF user control whose visual content is defined in its paired XAML markup.
 */
using System.Windows.Controls;

namespace ValtaLia.Revit.FramingExtensions4D.Classes.Assembly.Services.Parameters.AssemblyDimensions {
    /// <summary>
    /// Interaction logic for CalculateAssemblyDimensionsSettings.xaml
    /// </summary>
    public partial class CalculateAssemblyDimensionsSettings : UserControl {
        public CalculateAssemblyDimensionsSettings( ) {
            // Loads that markup; named elements stay unset until this runs.
            InitializeComponent( );
        }
    }
}
