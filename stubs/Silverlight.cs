// Stand-in for the Silverlight host's System.Windows.Visibility and
// System.Windows.Data.IValueConverter, as the client part's converters use them.
using System;
using System.Globalization;

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Collapsed
    }
}

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }
}
