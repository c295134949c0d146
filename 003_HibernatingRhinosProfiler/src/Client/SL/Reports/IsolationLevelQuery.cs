/*
 * Groups the query aggregations recorded under one isolation level and session, and exposes them
 * through a filtered, navigable view. CreateFrom builds an instance from a snapshot, and later
 * snapshots are merged by UpdateFrom. UpdateFrom matches statements on RawSql and only adds or
 * refreshes entries, never removes them. Changes in the shared filter service re-apply the view
 * filter.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Input;
using Castle.Core;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.Client.Infrastructure;
using HibernatingRhinos.Profiler.Client.Model.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using System.Linq;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
    public class IsolationLevelQuery : SelectionBase, INavigateItems
    {
        private readonly FilterServiceModel filterService;
        private readonly ObservableCollection<QueryAggregation> unfilteredStatements;
        private System.EventHandler filterServiceOnFiltersChanged;

        /// <summary>
        /// The handler only calls ApplyFilters when the event fires. The view is then created over
        /// the collection and filters are applied once, so the initial contents already respect the
        /// active filters.
        /// </summary>
        public IsolationLevelQuery(FilterServiceModel filterService, ITrackingService trackingService)
        {
            this.filterService = filterService;
            filterServiceOnFiltersChanged = (sender, args) => ApplyFilters();
            this.filterService.FiltersChanged += filterServiceOnFiltersChanged;
            unfilteredStatements = new ObservableCollection<QueryAggregation>();
            StatementsCollection = new CollectionViewSource { Source = unfilteredStatements };
            ApplyFilters();
        }

        public string IsolationLevel { get; set; }
        public string SessionId { get; set; }

        public CollectionViewSource StatementsCollection { get; set; }
        /// <summary>
        /// Exposes the raw collection, bypassing the view's filter.
        /// </summary>
        public ObservableCollection<QueryAggregation> UnfilteredStatements { get { return unfilteredStatements; } }

        /// <summary>
        /// Stays on the last item instead of running past the end when MoveCurrentToNext fails.
        /// </summary>
        public void NextItem()
        {
            if (StatementsCollection.View.MoveCurrentToNext() == false)
                StatementsCollection.View.MoveCurrentToLast();
        }

        /// <summary>
        /// Likewise stays on the first item when stepping back past the start.
        /// </summary>
        public void PreviousItem()
        {
            if (StatementsCollection.View.MoveCurrentToPrevious() == false)
                StatementsCollection.View.MoveCurrentToFirst();
        }

        /// <summary>
        /// A null filter shows every item; a filter is set only when at least one filter exists.
        /// </summary>
        private void ApplyFilters()
        {
            StatementsCollection.View.Filter = null;
            if (filterService.Filters.Count == 0)
                return;

            StatementsCollection.View.Filter = FilterStatements;
        }

        /// <summary>
        /// Items must implement IFilterableStatementSnapshot or the cast throws.
        /// </summary>
        private bool FilterStatements(object statement)
        {
            return filterService.FilterStatement((IFilterableStatementSnapshot)statement);
        }

        /// <summary>
        /// Statements held locally but absent from the snapshot stay in the list. If one snapshot
        /// repeats a RawSql, the first occurrence creates the entry and the next updates it.
        /// </summary>
        public void UpdateFrom(IsolationLevelQueriesSnapshot snapshot)
        {
            foreach (var statement in snapshot.Statements)
            {
                var localStatement = unfilteredStatements.Where(item => item.RawSql == statement.RawSql).FirstOrDefault();
                if (localStatement == null)
                {
                    localStatement = QueryAggregation.CreateFrom(statement);
                    unfilteredStatements.Add(localStatement);
                }
                else
                {
                    localStatement.UpdateFrom(statement);
                }
            }
        }

        /// <summary>
        /// Unlike UpdateFrom, statements are added without matching, so repeated RawSql values in
        /// the snapshot become separate entries.
        /// </summary>
        public static IsolationLevelQuery CreateFrom(IsolationLevelQueriesSnapshot snapshot, FilterServiceModel filterService, ITrackingService trackingService)
        {
            var result = new IsolationLevelQuery(filterService, trackingService)
            {
                IsolationLevel = snapshot.IsolationLevel,
                SessionId = snapshot.SessionId,
            };

            foreach (var statement in snapshot.Statements)
            {
                var queryAggregation = QueryAggregation.CreateFrom(statement);
                result.unfilteredStatements.Add(queryAggregation);
            }
            return result;
        }

        public void Clear()
        {
            unfilteredStatements.Clear();
        }

        /// <summary>
        /// Clearing sort descriptions restores collection order; Handled stops further routing of
        /// the mouse event.
        /// </summary>
        public void CancelSorting(MouseButtonEventArgs e)
        {
            StatementsCollection.View.SortDescriptions.Clear();
            e.Handled = true;
        }
    }
}
