/*
 * Shows an ExpressionType as readable text for bindings: the two comparison operators in Lookup
 * get English phrases, any other operator is returned unchanged as the enum value, and null stays
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.SL.Converters
{
    public class OperatorDisplayNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;

            // Unboxing throws if value is not an ExpressionType.
            var expressionType = (ExpressionType)value;
            if (!Lookup.ContainsKey(expressionType))
                return value;
            // e.g. ExpressionType.LessThan gives "less than", while ExpressionType.Equal is
            // returned as the enum value.
            return Lookup[expressionType];
        }

        private static readonly Dictionary<ExpressionType, string> Lookup = new Dictionary<ExpressionType, string>
        {
            {ExpressionType.GreaterThan, "greater than"},
            {ExpressionType.LessThan, "less than"}
        };
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
