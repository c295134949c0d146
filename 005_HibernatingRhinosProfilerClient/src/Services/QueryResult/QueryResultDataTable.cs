using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.Client.Services.QueryResult
{
    /// <summary>
    /// One result set of a re-run statement, as sent to the user interface.
    /// </summary>
    public class QueryResultDataTable
    {
        public string Name { get; set; }

        public IList<QueryResultDataTableColumn> Columns { get; set; }

        public IList<QueryResultDataTableRow> Rows { get; set; }
    }
}
