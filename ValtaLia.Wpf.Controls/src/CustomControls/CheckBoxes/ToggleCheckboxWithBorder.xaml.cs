/*
 * Code-behind for a user control that pairs a caption with a checked state; both are dependency
 * properties that the class only stores.
 */
using System.Windows;
using System.Windows.Controls;

namespace ValtaLia.Wpf.Controls.CustomControls.CheckBoxes
{
    /// <summary>
    /// Interaction logic for ToggleCheckBoxWithBorder.xaml
    /// </summary>
    public partial class ToggleCheckboxWithBorder : UserControl
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(ToggleCheckboxWithBorder), new PropertyMetadata(string.Empty));
        /// <summary>
        /// AffectsRender makes a change of IsChecked invalidate the control's rendering. The
        /// metadata does not bind two-way by default, so a binding meant to write changes back to
        /// its source needs Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool), typeof(ToggleCheckboxWithBorder), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public ToggleCheckboxWithBorder()
        {
            InitializeComponent();
        }
    }
}
