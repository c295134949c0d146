/*
 * Groups statements by their exact RawSql text. The first statement with a given SQL string
 * creates a QueryAggregation and stores it in the dictionary. Every statement, including that
 * first one, is then passed to AddQuery.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
    public static class QueryAggregationExtensions
    {
        public static QueryAggregation AggregateStatement(this IDictionary<string, QueryAggregation> dictionary, Statement statement)
        {
            if (dictionary.TryGetValue(statement.RawSql, out var aggregation) == false)
            {
                aggregation = new QueryAggregation(statement);
                dictionary[statement.RawSql] = aggregation;
            }
            // Runs for both new and existing entries.
            aggregation.AddQuery(statement);

            return aggregation;
        }
    }
}
