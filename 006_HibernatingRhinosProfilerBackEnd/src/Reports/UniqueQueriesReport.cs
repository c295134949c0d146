/*
 * Groups statements into per-query aggregations held in a ConcurrentDictionary and returns them as
 * snapshots, ordered by how often each query ran. Adding, clearing and snapshotting all work on
 * that one shared dictionary.
 */
using System;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;


namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class UniqueQueriesReport
    {
        readonly ConcurrentDictionary<string, QueryAggregation> queriesLookup = new ConcurrentDictionary<string, QueryAggregation>();

        /// <summary>
        /// Copies each aggregation into a new snapshot, with RelatedSessions copied into a new
        /// array so the caller's session list does not follow later changes. Ties in Count keep the
        /// dictionary's enumeration order, which is not defined.
        /// </summary>
        public List<QueryAggregationSnapshot> GetReportSnapshot()
        {
            return
                queriesLookup.Values.OrderByDescending(agg => agg.Count)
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
                             .ToList();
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
            // ToArray takes a copy of the pairs so entries can be removed while iterating. An
            // entry is removed when its aggregation's ClearExcept returns false.
            queriesLookup
                .ToArray()
                .Where(pair => pair.Value.ClearExcept(sessionIds) == false)
                .ForEach(pair => queriesLookup.TryRemove(pair.Key, out _));
        }


    }
}
