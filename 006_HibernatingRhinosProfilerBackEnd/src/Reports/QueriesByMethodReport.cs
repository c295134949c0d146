/*
 * Builds the per-method query report, where each report item stands for one stack-trace frame and
 * collects QueryAggregation entries for its statements. The base class is given
 * CreateNewReportItem to make a MethodQueries item for a frame, and each item takes statements
 * through AddItem. GetReportSnapshot turns every item and its aggregations into snapshot objects
 * ordered by the method's full name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;
using HibernatingRhinos.Profiler.BackEnd.Util;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class QueriesByMethodReport : AbstractByMethodReport<Statement, MethodQueriesSnapshot, QueryAggregation, QueryAggregationSnapshot, string>
    {
        protected override MethodReportItemBase CreateNewReportItem(StackTraceFrame frame)
        {
            return new MethodQueries(frame);
        }

        public override List<MethodQueriesSnapshot> GetReportSnapshot()
        {
            // Values are read through the thread-safe enumeration helper, then sorted by FullName
            // and copied into snapshots, each holding a new list of the item's aggregation
            // snapshots.
            return Items.ForceEnumerateValuesInThreadSafeManner()
                        .OrderBy(x => x.FullName)
                        .Select(queryByMethod => new MethodQueriesSnapshot()
                        {
                            FullName = queryByMethod.FullName,
                            Name = queryByMethod.Name,
                            TypeName = queryByMethod.TypeName,
                            Statements = queryByMethod.GetItemsSnapshot()
                        })
                        .ToList();
        }

        public class MethodQueries : MethodReportItemBase
        {
            /// <summary>
            /// Hands the base StringComparer.Ordinal, a case-sensitive, culture-independent string
            /// comparer.
            /// </summary>
            public MethodQueries(StackTraceFrame frame) : base(frame, StringComparer.Ordinal)
            {
            }

            public override void AddItem(Statement item)
            {
                // Merging the statement into an existing or new aggregation is left to the
                // AggregateStatement extension on Items.
                Items.AggregateStatement(item);
            }

            public override List<QueryAggregationSnapshot> GetItemsSnapshot()
            {
                // RelatedSessions is copied to an array so the snapshot does not share the
                // aggregation's HashSet; AverageDuration is recomputed at this moment from the
                // durations recorded so far.
                return Items.Values.Select(agg => new QueryAggregationSnapshot()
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
