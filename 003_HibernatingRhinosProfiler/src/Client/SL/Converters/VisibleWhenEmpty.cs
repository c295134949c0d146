/*
 * One-way binding converter that makes an element visible when the bound collection is empty and
 * collapses it when it holds anything.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.SL.Converters
{
    public class VisibleWhenEmpty : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var collection = value as ICollection;
            // Null, and any value that is not an ICollection, such as an IEnumerable that lacks
            // ICollection, counts as empty and gives Visible.
            if (collection == null)
                return Visibility.Visible;

            return collection.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
