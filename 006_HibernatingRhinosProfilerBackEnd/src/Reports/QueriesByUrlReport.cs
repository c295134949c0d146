/*
 * Builds the per-URL query report, where each report item is one URL collecting QueryAggregation
 * entries for its statements. The base class creates UrlQueries items through CreateNewReportItem
 * and passes statements to their AddItem. GetReportSnapshot copies every URL and its aggregations
 * into snapshots ordered by URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;
using HibernatingRhinos.Profiler.BackEnd.Util;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class QueriesByUrlReport : AbstractByUrlReport<Statement, UrlQueriesSnapshot, QueryAggregation, QueryAggregationSnapshot, string>
    {
        public override List<UrlQueriesSnapshot> GetReportSnapshot()
        {
            // Items are enumerated through the thread-safe helper, ordered by Url with the default
            // string comparer and materialized into a list.
            return Items.ForceEnumerateValuesInThreadSafeManner()
                        .OrderBy(x => x.Url)
                        .Select(queryByUrl => new UrlQueriesSnapshot()
                        {
                            Url = queryByUrl.Url,
                            Statements = queryByUrl.GetItemsSnapshot()
                        })
                        .ToList();
        }

        /// <summary>
        /// The URL string given here becomes the item's Url, which the snapshot is sorted by.
        /// </summary>
        protected override UrlReportItemBase CreateNewReportItem(string url)
        {
            return new UrlQueries(url);
        }
        
        private class UrlQueries : UrlReportItemBase
        {
            /// <summary>
            /// Supplies StringComparer.Ordinal to the base, an exact, case-sensitive comparer.
            /// </summary>
            public UrlQueries(string url) : base(url, StringComparer.Ordinal)
            {
            }

            public override void AddItem(Statement statement)
            {
                // Delegates merging to the AggregateStatement extension over the item's
                // aggregations.
                Items.AggregateStatement(statement);
            }

            public override List<QueryAggregationSnapshot> GetItemsSnapshot()
            {
                // One snapshot per aggregation; RelatedSessions is copied to a new array, and the
                // average reflects the durations recorded when this runs.
                return Items.Values
                            .Select(agg => new QueryAggregationSnapshot()
                            {
                                RawSql = agg.RawSql,
                                ShortSql = agg.ShortSql,
                                FormattedSql = agg.FormattedSql,
                                AverageDuration = agg.AverageDuration,
                                Count = agg.Count,
                                Options = agg.Options,
                                RelatedSessions = agg.RelatedSessions.ToArray(),
                                
                            })
                            .ToList();
            }
        }
    }
}
