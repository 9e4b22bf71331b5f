/*
 * Turns a bound flag into the text "Loaded" when true and "Loading" otherwise, and maps that text
 * back for two-way bindings.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace DomainContextLoader_CodeProject.Converters
{
    public class BoolToLoadingConverter : IValueConverter
    {
        private const string LOADING = "Loading";
        private const string LOADED = "Loaded";
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-bool value falls through to "Loading", so an unset source reads as
            // still loading.
            if (value is bool && (bool)value)
            {
                return LOADED;
            }
            return LOADING;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the exact, case-sensitive "Loaded" text gives true; any other string or null
            // gives false.
            if (value is string && ((string)value) == LOADED)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
