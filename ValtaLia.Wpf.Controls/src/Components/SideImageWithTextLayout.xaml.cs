/*
 * Code-behind for a user control that exposes an image with its size, a caption, a notification
 * flag with tooltip text, a second obsolete-text line and two menu visibility switches as
 * dependency properties. The class only stores these values: no property has a change callback,
 * coercion or validation, so setting one never runs code here. The constructor's
 * InitializeComponent call loads the paired XAML layout before any of these values can take
 * effect.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ValtaLia.Wpf.Controls.Components
{
    /// <summary>
    /// Interaction logic for SideImageWithTextLayout.xaml
    /// </summary>
    public partial class SideImageWithTextLayout : UserControl
    {
        /// <summary>
        /// Registered without metadata, so the default is null, and the getter's as-cast returns
        /// null rather than throwing when no image has been set.
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register(nameof(ImageSource), typeof(ImageSource), typeof(SideImageWithTextLayout));
        /// <summary>
        /// The default must be the double literal 48.0, because WPF rejects a default whose type
        /// differs from the property type; writing 48 would fail when the class is first
        /// initialized. Width and height are independent, so setting ImageWidth to 64 leaves
        /// ImageHeight at 48.
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register(nameof(ImageWidth), typeof(double), typeof(SideImageWithTextLayout), new PropertyMetadata(48.0));
        public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register(nameof(ImageHeight), typeof(double), typeof(SideImageWithTextLayout), new PropertyMetadata(48.0));
        /// <summary>
        /// Defaults to string.Empty, but a null assignment is still accepted and the getter then
        /// returns null.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty ShowNotificationProperty = DependencyProperty.Register(nameof(ShowNotification), typeof(bool), typeof(SideImageWithTextLayout), new PropertyMetadata(false));
        public static readonly DependencyProperty NotificationToolTipTextProperty = DependencyProperty.Register(nameof(NotificationToolTipText), typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty TextObsoleteProperty = DependencyProperty.Register(nameof(TextObsolete), typeof(string), typeof(SideImageWithTextLayout), new PropertyMetadata(string.Empty));
        /// <summary>
        /// Defaults to Collapsed, and nothing links it to TextObsolete, so filling that text alone
        /// does not change this value.
        /// </summary>
        public static readonly DependencyProperty ObsoleteTextVisibilityProperty = DependencyProperty.Register(nameof(ObsoleteTextVisibility), typeof(System.Windows.Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(System.Windows.Visibility.Collapsed));
        /// <summary>
        /// The vertical switch defaults to Collapsed and the horizontal one to Visible; each is set
        /// on its own, so nothing stops both being Visible or both Collapsed.
        /// </summary>
        public static readonly DependencyProperty VisibilityVerticalMenuProperty = DependencyProperty.Register(nameof(VisibilityVerticalMenu), typeof(System.Windows.Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(System.Windows.Visibility.Collapsed));
        public static readonly DependencyProperty VisibilityHorizontalMenuProperty = DependencyProperty.Register(nameof(VisibilityHorizontalMenu), typeof(System.Windows.Visibility), typeof(SideImageWithTextLayout), new PropertyMetadata(System.Windows.Visibility.Visible));


        public ImageSource ImageSource
        {
            get => GetValue(ImageSourceProperty) as ImageSource;
            set => SetValue(ImageSourceProperty, value);
        }

        public double ImageWidth
        {
            get => (double)GetValue(ImageWidthProperty);
            set => SetValue(ImageWidthProperty, value);
        }

        public double ImageHeight
        {
            get => (double)GetValue(ImageHeightProperty);
            set => SetValue(ImageHeightProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public bool ShowNotification
        {
            get => (bool)GetValue(ShowNotificationProperty);
            set => SetValue(ShowNotificationProperty, value);
        }

        public string NotificationToolTipText
        {
            get => (string)GetValue(NotificationToolTipTextProperty);
            set => SetValue(NotificationToolTipTextProperty, value);
        }

        public string TextObsolete
        {
            get => (string)GetValue(TextObsoleteProperty);
            set => SetValue(TextObsoleteProperty, value);
        }

        public System.Windows.Visibility ObsoleteTextVisibility
        {
            get => (System.Windows.Visibility)GetValue(ObsoleteTextVisibilityProperty);
            set => SetValue(ObsoleteTextVisibilityProperty, value);
        }

        public Visibility VisibilityVerticalMenu
        {
            get => (Visibility)GetValue(VisibilityVerticalMenuProperty);
            set => SetValue(VisibilityVerticalMenuProperty, value);
        }

        public System.Windows.Visibility VisibilityHorizontalMenu
        {
            get => (System.Windows.Visibility)GetValue(VisibilityHorizontalMenuProperty);
            set => SetValue(VisibilityHorizontalMenuProperty, value);
        }

        public SideImageWithTextLayout()
        {
            InitializeComponent();
        }
    }
}
