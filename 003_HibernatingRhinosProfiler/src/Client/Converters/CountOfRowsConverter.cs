/*
 * Turns an array of row counts into display text by casting the bound value to int[] and passing
 * it to Write, which joins the numbers with " / " between them; converting back is not supported.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.Converters
{
    public class CountOfRowsConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws if the value is not an int[]; null passes through to Write, which
            // returns an empty string.
            var list = (int[])value;
            return Write(list);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// Writes the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        public static string Write(int[] list)
        {
            if (list == null || list.Length == 0)
            {
                return "";
            }

            if (list.Length == 1)
            {
                // A single count is formatted with the invariant culture, while the loop below
                // uses StringBuilder.Append(int), which formats with the current culture.
                return list[0].ToString(CultureInfo.InvariantCulture);
            }

            var sb = new StringBuilder();
            foreach (var item in list)
            {
                sb.Append(item).Append(" / ");
            }
            // Removes the trailing " / " left after the last item, e.g. {3, 5} builds "3 / 5 / "
            // and becomes "3 / 5".
            sb.Length -= 3;
            return sb.ToString();
        }
    }
}
