/*
 * Folds each added statement into a per-key aggregation through AggregateStatement.
 * GetReportSnapshot sorts the aggregations by average duration, slowest first, and copies the top
 * entries into snapshots.
 */
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public class ExpensiveQueriesReport
	{
		private readonly IDictionary<string, QueryAggregation> queriesLookup = new Dictionary<string, QueryAggregation>();

		public QueryAggregationSnapshot[] GetReportSnapshot()
		{
			// For 130 aggregations, 130/20 = 6.5 rounds up to 7, so 7 are taken. For 40 it gives
			// 2, and the floor of 5 applies.
			var desiredElements = (int)Math.Ceiling(queriesLookup.Count / 20d); //top 5%
			var take = Math.Max(desiredElements, 5);
			return queriesLookup
				.Values
				.ToArray()
				.OrderByDescending(agg => agg.AverageDuration)
				.Select(agg => new QueryAggregationSnapshot
				{
					AverageDuration = agg.AverageDuration,
					Count = agg.Count,
					RawSql = agg.RawSql,
					ShortSql = agg.ShortSql,
					FormattedSql = agg.FormattedSql,
					RelatedSessions = agg.RelatedSessions.ToArray()
				})
				.Take(take)
				.ToArray();
		}

		public void AddQuery(Statement statement)
		{
			queriesLookup.AggregateStatement(statement);
		}

		public void Clear()
		{
			queriesLookup.Clear();
		}

		public void ClearExcept(string[] sessionIds)
		{
			// ToArray copies the pairs so entries can be removed while iterating. An aggregation
			// is dropped when its own ClearExcept returns false.
			queriesLookup.ToArray().Where(pair => pair.Value.ClearExcept(sessionIds) == false)
			 .ForEach(pair => queriesLookup.Remove(pair.Key));
		}
	}
}
