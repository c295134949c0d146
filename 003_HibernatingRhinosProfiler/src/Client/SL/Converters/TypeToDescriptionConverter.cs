/*
 * Shows the DescriptionAttribute text of a bound Type, translated through the current profile.
 * Types without the attribute get a fixed fallback message, and any value that is not a Type,
 * including null, throws InvalidOperationException; converting back is not supported.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using HibernatingRhinos.Profiler.BackEnd.Profiles;

namespace HibernatingRhinos.Profiler.Client.SL.Converters
{
    public class TypeToDescriptionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var type = value as Type;
            if (type != null)
            {
                // Passing false counts only attributes declared directly on the type, not
                // inherited ones; if several are returned, the first is used.
                var attributes = type.GetCustomAttributes(typeof (DescriptionAttribute), false);
                if (attributes.Count() == 0)
                    return "No description attribute";
                return Profile.Current.Translate(((DescriptionAttribute) attributes[0]).Description);
            }
            throw new InvalidOperationException("Value must by Type object");
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
