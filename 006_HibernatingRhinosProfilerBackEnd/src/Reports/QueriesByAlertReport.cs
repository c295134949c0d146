/*
 * Groups statements under the alerts they raised and reports the aggregated queries for each
 * alert. CreateNewReportItem supplies one AlertQueries item per alert, and AddItem folds each
 * statement it is given into that item with AggregateStatement. GetReportSnapshot orders the items
 * by alert and turns each aggregation into a snapshot.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports.Abstraction;
using HibernatingRhinos.Profiler.BackEnd.Util;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class QueriesByAlertReport : AbstractByAlertReport<Statement, AlertQueriesSnapshot, QueryAggregation, QueryAggregationSnapshot, string>
    {
        protected override AlertQueriesBase CreateNewReportItem(AlertInformation alert)
        {
            return new AlertQueries(alert);
        }

        public override List<AlertQueriesSnapshot> GetReportSnapshot()
        {
            return
            Items.ForceEnumerateValuesInThreadSafeManner()
                .OrderBy(queryByAlert => queryByAlert.Alert)
                .Select(queryByAlert => new AlertQueriesSnapshot
                {
                    Alert = queryByAlert.Alert,
                    Statements = queryByAlert.GetItemsSnapshot()
                }).ToList();
        }

        private class AlertQueries : AlertQueriesBase
        {
            /// <summary>
            /// Passes an ordinal, case-sensitive string comparer to the base item.
            /// </summary>
            public AlertQueries(AlertInformation alert)
                : base(alert, StringComparer.Ordinal)
            { }

            public override void AddItem(Statement statement)
            {
                Items.AggregateStatement(statement);
            }

            public override List<QueryAggregationSnapshot> GetItemsSnapshot()
            {
                // RelatedSessions.ToArray copies the list, so the snapshot's array does not grow
                // when later statements are aggregated.
                return Items.Values.Select(agg => new QueryAggregationSnapshot
                {
                    RawSql = agg.RawSql,
                    ShortSql = agg.ShortSql,
                    FormattedSql = agg.FormattedSql,
                    AverageDuration = agg.AverageDuration,
                    Count = agg.Count,
                    Options = agg.Options,
                    RelatedSessions = agg.RelatedSessions.ToArray(),
                }).ToList();
            }
        }
    }
}
