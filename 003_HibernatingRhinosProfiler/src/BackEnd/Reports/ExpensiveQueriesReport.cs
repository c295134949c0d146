/*
 * Builds a report of the slowest SQL texts, keyed by raw SQL via AggregateStatement, and trims it
 * per session through ClearExcept. The shown code adds no locking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public class ExpensiveQueriesReport
	{
		private readonly IDictionary<string, QueryAggregation> queriesLookup = new Dictionary<string, QueryAggregation>();

		public IEnumerable<QueryAggregationSnapshot> GetReportSnapshot()
		{
			// Shows a twentieth of the distinct texts, rounded up, but at least five: 130 texts
			// give 7 rows, while 40 give 2, raised to 5.
			int count = (int)Math.Ceiling(queriesLookup.Count / 20.0);
			var topQueriesCount = Math.Max(count, 5);
			return queriesLookup.Values.ToArray()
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
				.Take(topQueriesCount)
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
			// Pairs are copied first, so removal does not alter the dictionary while it is being
			// enumerated. Entries whose ClearExcept returns false are dropped.
			queriesLookup.ToArray()
				.Where(pair => pair.Value.ClearExcept(sessionIds) == false)
				.ForEach(pair => queriesLookup.Remove(pair.Key));
		}
	}
}
