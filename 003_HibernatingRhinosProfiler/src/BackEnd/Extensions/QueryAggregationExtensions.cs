/*
 * Groups statements by exact raw SQL text, creating the aggregation for a text on first sight and
 * returning it after each addition.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports;

namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
	public static class QueryAggregationExtensions
	{
		public static QueryAggregation AggregateStatement(this IDictionary<string, QueryAggregation> dictionary, Statement statement)
		{
			QueryAggregation aggregation;
			if (dictionary.TryGetValue(statement.RawSql, out aggregation) == false)
			{
				aggregation = new QueryAggregation(statement);
				dictionary[statement.RawSql] = aggregation;
			}
			// Runs for new entries too, so the first statement is also added through AddQuery.
			aggregation.AddQuery(statement);
			return aggregation;
		}
	}
}
