using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace HibernatingRhinos.Profiler.Client.Services.QueryResult
{
    /// <summary>
    /// The row's values as text, by column position; a database NULL stays null.
    /// </summary>
    public class QueryResultDataTableRow
    {
        public QueryResultDataTableRow()
        {
        }

        public QueryResultDataTableRow(DataRow row)
        {
            Values = row.ItemArray
                .Select(value => value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.CurrentCulture))
                .ToArray();
        }

        public string[] Values { get; set; }
    }
}
