/*
 * Pairs a table name with the aggregated query snapshots recorded for it.
 */
using System.Collections.Generic;


namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class TableQueriesSnapshot
    {
        public string Name { get; set; }
        public List<QueryAggregationSnapshot> Statements { get; set; }
    }
}
