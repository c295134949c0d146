/*
 * Turns a collection or string into a Visibility: non-empty shows the element and empty collapses
 * it, with the parameter "!" inverting both cases. Any other value, including null, collapses
 * whatever the parameter; converting back is not supported.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.SL.Converters
{
    public class CollapsedWhenEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var collection = value as ICollection;
            if (collection != null)
            {
                // e.g. an empty list with parameter "!" gives Visible, and a list of three items
                // gives Collapsed.
                if (parameter != null && parameter is string && ((string)parameter) == "!")
                {
                    return collection.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
                }
                return collection.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
            }
            // String is tested after ICollection; a string is not an ICollection, so it always
            // reaches this branch.
            var s = value as string;
            if (s != null)
            {
                if (parameter != null && parameter is string && ((string)parameter) == "!")
                {
                    return string.IsNullOrEmpty(s) ? Visibility.Visible : Visibility.Collapsed;
                }
                return string.IsNullOrEmpty(s) ? Visibility.Collapsed : Visibility.Visible;
            }
            return Visibility.Collapsed;//hide if null
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
