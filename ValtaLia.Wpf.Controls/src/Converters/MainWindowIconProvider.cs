/*
 * Supplies the window icon for XAML. Used as a converter, it assigns a default bitmap to any
 * Window it receives and returns that bitmap. ProvideValue hands out one static instance shared by
 * every markup usage, and GetIcon separately builds a System.Drawing.Icon from the same resource
 * file.
 */
using ValtaLia.Utilities;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace ValtaLia.Wpf.Controls.Converters
{
    public class MainWindowIconProvider : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Created by the first ProvideValue call and reused afterwards; the instance that XAML
        /// constructs only serves to reach that call.
        /// </summary>
        private static MainWindowIconProvider _converter;
        private BitmapImage _default;
        private BitmapImage _modelingAndDesign;
        private BitmapImage _draftingAndDocumentation;
        private BitmapImage _designDataAndExchange;
        private BitmapImage _platforms;

        /// <summary>
        /// Each construction creates five BitmapImage objects from pack URIs; _platforms points at
        /// the same file as _default.
        /// </summary>
        public MainWindowIconProvider()
        {
            _default = new BitmapImage(new Uri("pack://application:,,,/ValtaLia.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
            _modelingAndDesign = new BitmapImage(new Uri("pack://application:,,,/ValtaLia.Wpf.Controls;component/Resources/3d_modeling_icon16.ico", UriKind.RelativeOrAbsolute));
            _draftingAndDocumentation = new BitmapImage(new Uri("pack://application:,,,/ValtaLia.Wpf.Controls;component/Resources/2d_drafting_icon16.ico", UriKind.RelativeOrAbsolute));
            _designDataAndExchange = new BitmapImage(new Uri("pack://application:,,,/ValtaLia.Wpf.Controls;component/Resources/data_managament_icon16.ico", UriKind.RelativeOrAbsolute));
            _platforms = new BitmapImage(new Uri("pack://application:,,,/ValtaLia.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (_converter != null)
            {
                return _converter;
            }

            return _converter = new MainWindowIconProvider();
        }

        public object Convert(object value = null, Type targetType = null, object parameter = null, System.Globalization.CultureInfo culture = null)
        {
            try
            {
                // A value that is not a Window is left alone, yet the default bitmap is still
                // returned for it.
                if (value is Window wnd)
                {
                    wnd.Icon = _default;
                }
                return _default;
            }
            catch (Exception ex)
            {
            }
            // Reached only when reading or assigning the icon throws; the exception is discarded
            // and the input comes back unchanged.
            return value;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }

        public static Icon GetIcon()
        {
            // Builds a new BitmapImage on every call because the method is static and has no
            // _default to reuse.
            return new BitmapImage(new Uri("pack://application:,,,/ValtaLia.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute)).ToIcon16();
        }
    }
}
