/*
 * Binding converter that collapses an element when the bound value is null and shows it otherwise;
 * converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.SL.Converters
{
    public class HiddenWhenNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Collapsed also takes the element out of layout, not only out of view.
            return value == null ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
