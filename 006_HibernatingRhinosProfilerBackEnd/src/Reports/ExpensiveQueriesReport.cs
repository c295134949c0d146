/*
 * Groups statements into one aggregation per distinct raw SQL text, held in a concurrent
 * dictionary, and reports the slowest groups by average duration. AddQuery feeds the groups,
 * GetReportSnapshot returns detached copies, and Clear or ClearExcept prune them.
 */
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public class ExpensiveQueriesReport
	{
		private readonly ConcurrentDictionary<string, QueryAggregation> queriesLookup = new ConcurrentDictionary<string, QueryAggregation>();

		public QueryAggregationSnapshot[] GetReportSnapshot()
		{
			// Returns the top 5% of distinct queries with a floor of five: 130 groups give
			// ceil(6.5) = 7, while 40 give 2, which is raised to 5.
			var maxNumberOfQueries = (int) Math.Ceiling(queriesLookup.Count/20.0);
			var numberOfReturnedItems = Math.Max(maxNumberOfQueries, 5);
			return queriesLookup.Values.OrderByDescending(agg => agg.AverageDuration)
                        .Select(agg => new QueryAggregationSnapshot
                        {
                            AverageDuration = agg.AverageDuration,
                            Count = agg.Count,
                            RawSql = agg.RawSql,
                            ShortSql = agg.ShortSql,
                            FormattedSql = agg.FormattedSql,
                            Options = agg.Options,
                            RelatedSessions = agg.RelatedSessions.ToArray()
                        })
				.Take(numberOfReturnedItems)
				.ToArray();
		}

		public void AddQuery(Statement statement)
		{
			// Statements with no SQL text are skipped because the text is the dictionary key.
			if (string.IsNullOrEmpty(statement.RawSql))
				return;

			var aggregation = queriesLookup.GetOrAdd(statement.RawSql, x => new QueryAggregation(statement));
			aggregation.AddQuery(statement);
		}

		public void Clear()
		{
			queriesLookup.Clear();
		}

		public void ClearExcept(string[] sessionIds)
		{
			// ToArray snapshots the entries so they can be removed while iterating; a group whose
			// ClearExcept returns false is removed.
			queriesLookup
				.ToArray()
				.Where(pair => pair.Value.ClearExcept(sessionIds) == false)
				.ForEach(pair => queriesLookup.TryRemove(pair.Key, out var _));
		}
	}
}
