/*
 * Groups statements by their exact RawSql text. The first statement with a given text creates and
 * stores a new aggregation. Every statement, the first included, is then passed to that
 * aggregation's AddQuery, and the aggregation is returned.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports;

namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
    internal static class QueryAggregationExtensions
    {
        public static QueryAggregation AggregateStatement(this IDictionary<string, QueryAggregation> dictionary, Statement statement)
        {
            QueryAggregation agg;
            if (!dictionary.TryGetValue(statement.RawSql, out agg))
            {
                agg = new QueryAggregation(statement);
                dictionary[statement.RawSql] = agg;
            }
            agg.AddQuery(statement);
            return agg;
        }
    }
}
