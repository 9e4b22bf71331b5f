/*
 * Turns a bound flag into Visibility.Visible when true and Visibility.Collapsed otherwise, and
 * maps back for two-way bindings.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace DomainContextLoader_CodeProject.Converters
{
    public class BoolToVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null or a non-bool value collapses the element, so it takes no layout space until
            // the flag becomes true.
            if (value is bool && (bool)value)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Hidden maps back to false as well as Collapsed, since only Visible gives true.
            if (value is Visibility && (Visibility)value == Visibility.Visible)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
