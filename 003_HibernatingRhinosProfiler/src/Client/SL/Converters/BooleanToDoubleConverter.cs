/*
 * Maps a nullable boolean to a double for bindings: true gives 1.0, false or null gives 0.0, and
 * converting back treats any non-zero value as true.
 */
using System;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.SL.Converters
{
    public class BooleanToDoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast throws if the bound value is neither null nor a bool.
            var nullableBool = (bool?)value;

            if (nullableBool != null)
            {
                return nullableBool.Value ? 1.0 : 0.0;
            }

            return 0.0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var nullableDbl = (double?)value;

            if (nullableDbl != null)
            {
                // e.g. 0.5 converts back to true.
                return nullableDbl.Value == 0.0 ? false : true;
            }

            return false;
        }
    }
}
