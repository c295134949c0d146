/*
 * Inverts a boolean into a Visibility for bindings: true or null collapses the element, false
 * shows it, and converting back reports whether the element is collapsed.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.Converters
{
    public class BooleanToOppositeVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null collapses too, so an unset binding hides the element instead of showing it.
            if (value == null)
                return Visibility.Collapsed;
            
            return (System.Convert.ToBoolean(value) == true)
                                   ? Visibility.Collapsed
                                   : Visibility.Visible;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return ((Visibility)value == Visibility.Collapsed);
        }
    }
}
