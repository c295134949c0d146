/*
 * Keeps a live list of expensive query aggregations for display, fed with snapshots through the
 * polling base class. Each Update reconciles the local collection against a snapshot set keyed by
 * RawSql: entries missing from the set are dropped, matching ones are refreshed in place and new
 * ones are appended. A CollectionViewSource over that collection adds the filter service's
 * filtering, item navigation and sorting. The XML and JSON exports read the collection directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Linq;
using Castle.Core;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Infrastructure;
using HibernatingRhinos.Profiler.Client.Model.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;
using Newtonsoft.Json.Linq;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	[Serializable]
	public class ExpensiveQueriesModel : ReportBase<IEnumerable<BackEnd.Reports.QueryAggregationSnapshot>>, INavigateItems
	{		
		private readonly FilterServiceModel filterservice;
		/// <summary>
		/// Holds every aggregation regardless of filters, and both exports read it, so queries
		/// hidden by a filter are still exported.
		/// </summary>
		private readonly ObservableCollection<QueryAggregation> unfilteredQueries = new ObservableCollection<QueryAggregation>();
		/// <summary>
		/// Kept in a field so the delegate instance subscribed to FiltersChanged stays reachable.
		/// </summary>
		private readonly EventHandler filterserviceOnFiltersChanged;

		public ExpensiveQueriesModel(IAsyncBackendBridge asyncBackend, FilterServiceModel filterservice, ITrackingService trackingService)
		        : base(trackingService, asyncBackend.GetExpensiveQueriesSnapshot)
		{
			this.filterservice = filterservice;
			// Any change to the filter set re-evaluates the view's filter.
			filterserviceOnFiltersChanged = (sender, args) => ApplyFilters();
            this.filterservice.FiltersChanged += filterserviceOnFiltersChanged;
			DisplayName = "Expensive Queries";
			StatementsCollection = new CollectionViewSource { Source = unfilteredQueries };
		}

		/// <summary>
		/// MoveCurrentToNext returns false once it passes the end, so the position is pulled back
		/// to the last item. For example, with three items and the third current, Next leaves the
		/// third current instead of no current item.
		/// </summary>
		public void NextItem()
		{
			if (StatementsCollection.View.MoveCurrentToNext() == false)
				StatementsCollection.View.MoveCurrentToLast();
		}

		/// <summary>
		/// Mirror of NextItem: stepping before the first item is undone by moving back to the
		/// first.
		/// </summary>
		public void PreviousItem()
		{
			if (StatementsCollection.View.MoveCurrentToPrevious() == false)
				StatementsCollection.View.MoveCurrentToFirst();
		}

		public CollectionViewSource StatementsCollection { get; set; }

		public override void Clear()
		{
			unfilteredQueries.Clear();
		}

        /// <summary>
        /// Resetting to null first means that with no filters every item shows; otherwise
        /// FilterStatements is set, and assigning it makes the view re-evaluate its items.
        /// </summary>
        private void ApplyFilters()
        {
            StatementsCollection.View.Filter = null;
            if (filterservice.Filters.Count == 0)
                return;

            StatementsCollection.View.Filter = FilterStatements;
        }

        /// <summary>
        /// The cast requires each collection item to implement IFilterableStatementSnapshot.
        /// </summary>
        private bool FilterStatements(object statement)
        {
            return filterservice.FilterStatement((IFilterableStatementSnapshot)statement);
        }

		/// <summary>
		/// Removal runs first, so only queries still reported are left to match. Matching takes the
		/// first RawSql hit, so if one snapshot set holds two entries with the same RawSql, the
		/// first adds an aggregation and the second updates that same one.
		/// </summary>
		protected override void Update(IEnumerable<BackEnd.Reports.QueryAggregationSnapshot> snapshots)
		{
			RemoveNoLongerPresent(snapshots);

			foreach (var snapshot in snapshots)
			{
				var query = unfilteredQueries.Where(it => it.RawSql == snapshot.RawSql).FirstOrDefault();
				if (query != null)
				{
					query.UpdateFrom(snapshot);
				}
				else 
				{
					unfilteredQueries.Add(QueryAggregation.CreateFrom(snapshot));
					// The first item added to an empty list becomes current, so navigation has a
					// starting point.
					if (unfilteredQueries.Count == 1)
						StatementsCollection.View.MoveCurrentToFirst();
				}
			}
			// Raised after every update, even one that changed nothing.
			if(NotifyOnUpdate != null)
				NotifyOnUpdate();
		}

		/// <summary>
		/// Stale entries are gathered into a separate list before removal because changing an
		/// ObservableCollection while enumerating it throws.
		/// </summary>
		private void RemoveNoLongerPresent(IEnumerable<BackEnd.Reports.QueryAggregationSnapshot> snapshots)
		{
			var toRemove = new List<QueryAggregation>();
			foreach (var query in unfilteredQueries)
			{
				var snapshot = snapshots.Where(i => i.RawSql == query.RawSql).FirstOrDefault();
				if (snapshot == null)
				{
					toRemove.Add(query);
				}
			}
			foreach (var toremove in toRemove)
			{
				unfilteredQueries.Remove(toremove);
			}
		}
	
		public override bool FilteringSupported
		{
			get { return true; }
		}

        /// <summary>
        /// Emits one query element per aggregation under a root in the report namespace, with count
        /// and flags as attributes and durations through ToXml.
        /// </summary>
        public override XElement ExportReport()
        {
            return new XElement(Namespace + "expensive-queries",
                from x in unfilteredQueries
                select new XElement(Namespace + "query",
                                                        new XAttribute("count", x.Count),
                                                        x.Duration.ToXml(),
                                                        x.AverageDuration.ToXml("average-duration"),
                                                        new XAttribute("is-cached", x.IsCached),
                                                        new XAttribute("is-ddl", x.IsDDL),
                                                        new XElement(Namespace + "short-sql", x.ShortSql),
                                                        new XElement(Namespace + "formatted-sql", x.FormattedSql)));
        }

        public override string JsonReportName
        {
            get { return "expensiveQueries"; }
        }

        /// <summary>
        /// JSON counterpart of ExportReport; it carries averageDuration but no total duration.
        /// </summary>
        [CLSCompliant(false)]
        protected override JContainer ExportReportToJson()
        {
            return new JArray(unfilteredQueries.Select(x => new JObject(
                                                                           new JProperty("averageDuration", x.AverageDuration),
                                                                           new JProperty("count", x.Count),
                                                                           new JProperty("isCached", x.IsCached),
                                                                           new JProperty("isDdl", x.IsDDL),
                                                                           new JProperty("shortSql", x.ShortSql),
                                                                           new JProperty("formattedSql", x.FormattedSql))));
        }

        /// <summary>
        /// Clearing SortDescriptions returns the view to collection order; marking the event
        /// handled stops it from routing further.
        /// </summary>
        public void CancelSorting(MouseButtonEventArgs e)
        {
            StatementsCollection.View.SortDescriptions.Clear();
            e.Handled = true;
        }
	}
}
