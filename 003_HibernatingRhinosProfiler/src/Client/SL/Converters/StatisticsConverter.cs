/*
 * One-way binding converter that shows any non-string sequence as its element count followed by "
 * items", and passes every other value, null included, through unchanged.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.SL.Converters
{
    public class StatisticsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var source = value as IEnumerable;

            // Strings are sequences of chars, so without this check "abc" would show as "3 items".
            if(source!=null && value is string==false)
                return source.Cast<Object>().Count() + " items";

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
