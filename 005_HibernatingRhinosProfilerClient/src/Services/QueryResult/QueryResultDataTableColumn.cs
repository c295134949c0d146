using System.Data;

namespace HibernatingRhinos.Profiler.Client.Services.QueryResult
{
    public class QueryResultDataTableColumn
    {
        public QueryResultDataTableColumn()
        {
        }

        public QueryResultDataTableColumn(DataColumn column)
        {
            // Only the name is kept; values travel as text, so the column type is not needed.
            Name = column.ColumnName;
        }

        public string Name { get; set; }
    }
}
