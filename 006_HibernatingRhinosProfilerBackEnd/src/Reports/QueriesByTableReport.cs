/*
 * Builds the per-table query report, where each report item is one table name holding
 * QueryAggregation entries for the statements that touched it. The base class obtains a
 * TableQueries item for a name through CreateNewReportItem and feeds statements into its AddItem.
 * GetReportSnapshot copies every table and its aggregations into snapshots sorted by table name.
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
    public class QueriesByTableReport : AbstractByCollectionReport<Statement, TableQueriesSnapshot, QueryAggregation, QueryAggregationSnapshot, string>
    {
        /// <summary>
        /// Called with the table name the new item will represent; the name becomes the item's Name
        /// used for sorting.
        /// </summary>
        protected override CollectionItemsBase CreateNewReportItem(string collection)
        {
            return new TableQueries(collection);
        }

        public override List<TableQueriesSnapshot> GetReportSnapshot()
        {
            // Enumerates the items through the thread-safe helper, sorts them by Name with the
            // default string comparer and builds one snapshot per table.
            return Items.ForceEnumerateValuesInThreadSafeManner()
                        .OrderBy(x => x.Name)
                        .Select(queryByTable => new TableQueriesSnapshot()
                        {
                            Name = queryByTable.Name,
                            Statements = queryByTable.GetItemsSnapshot()
                        })
                        .ToList();
        }
        
        private class TableQueries : CollectionItemsBase
        {
            /// <summary>
            /// Gives the base StringComparer.Ordinal, so any string comparison it does with it is
            /// exact and case-sensitive.
            /// </summary>
            public TableQueries(string tableName) : base(tableName, StringComparer.Ordinal)
            {
            }

            public override void AddItem(Statement statement)
            {
                // The AggregateStatement extension decides which aggregation in Items the
                // statement joins.
                Items.AggregateStatement(statement);
            }

            public override List<QueryAggregationSnapshot> GetItemsSnapshot()
            {
                // Each aggregation is copied field by field; RelatedSessions becomes a fresh array
                // and AverageDuration is computed at copy time.
                return Items.Values
                                    .Select(agg => new QueryAggregationSnapshot()
                                    {
                                        RawSql = agg.RawSql,
                                        ShortSql = agg.ShortSql,
                                        FormattedSql = agg.FormattedSql,
                                        AverageDuration = agg.AverageDuration,
                                        Count = agg.Count,
                                        Options = agg.Options,
                                        RelatedSessions = agg.RelatedSessions.ToArray()
                                    })
                                    .ToList();
                
            }
        }
    }
}
