/*
 * Keeps a live list of unique SQL statements, with one QueryAggregation for each distinct raw SQL
 * text. ReportBase gets the data from the backend's GetUniqueQueriesSnapshot and passes it to
 * Update. The list is shown through a CollectionViewSource, and the shared FilterServiceModel
 * filters its view. A FiltersChanged subscription applies the filters again whenever they change.
 * Navigation moves the view's current item and stops at either end. Both the XML and the JSON
 * export read the unfiltered list, so they ignore any active filters or sorting.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.Client.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	using System.Collections.Generic;
	using Newtonsoft.Json.Linq;

	[Serializable]
	public class UniqueQueriesModel : ReportBase<IEnumerable<QueryAggregationSnapshot>>, INavigateItems
	{
		private readonly FilterServiceModel filterService;
		private readonly BindableCollection<QueryAggregation> unfilteredQueries = new BindableCollection<QueryAggregation>();
		/// <summary>
		/// Holds the delegate attached to FiltersChanged. Through it, the filter service keeps a
		/// reference to this model.
		/// </summary>
		private EventHandler filterServiceOnFiltersChanged;

		public UniqueQueriesModel(IAsyncBackendBridge asyncBackend, ITrackingService trackingService, FilterServiceModel filterService) : base(trackingService, asyncBackend.GetUniqueQueriesSnapshot)
		{
			this.filterService = filterService;
			DisplayName = "Unique Queries";

			filterServiceOnFiltersChanged = (sender, args) => ApplyFilters();
			this.filterService.FiltersChanged += filterServiceOnFiltersChanged;

			// The view source wraps the unfiltered collection, so additions show up in the grid
			// and filtering happens only in the view.
			StatementsCollection = new CollectionViewSource {Source = unfilteredQueries};
		}

		public override string JsonReportName
		{
			get { return "uniqueQueries"; }
		}

		public override bool FilteringSupported
		{
			get { return true; }
		}

		public CollectionViewSource StatementsCollection { get; set; }

		void ApplyFilters()
		{
			// Setting the filter to null first drops the old predicate. With no filters, the view
			// shows every statement. Otherwise a new predicate is set, and the view checks its
			// items against the current filters again.
			StatementsCollection.View.Filter = null;
			if (filterService.Filters.Count != 0)
				StatementsCollection.View.Filter = FilterStatements;
		}

		private bool FilterStatements(object statement)
		{
			// The cast depends on every QueryAggregation in the list being an
			// IFilterableStatementSnapshot.
			return filterService.FilterStatement((IFilterableStatementSnapshot) statement);
		}

		public override void Clear()
		{
			unfilteredQueries.Clear();
			// An empty property name tells bindings that every property of this model may have
			// changed.
			NotifyOfPropertyChange("");
		}
		
		public void NextItem()
		{
			// MoveCurrentToNext returns false once it moves past the last item. Moving back to the
			// last item keeps a valid selection, so pressing next at the end stays on the end.
			if (StatementsCollection.View.MoveCurrentToNext() == false)
				StatementsCollection.View.MoveCurrentToLast();
		}

		public void PreviousItem()
		{
			if (StatementsCollection.View.MoveCurrentToPrevious() == false)
				StatementsCollection.View.MoveCurrentToFirst();
		}
		/// <summary>
		/// Raw SQL text must match exactly. A known statement is updated in place, keeping its row,
		/// and a new one is appended. For example, the same SQL in two polls gives one row, which
		/// the second snapshot updates. Statements missing from a later snapshot stay in the list.
		/// </summary>
		protected override void Update(IEnumerable<QueryAggregationSnapshot> snapshots)
		{
			foreach (var snapshot in snapshots)
			{
				var query = unfilteredQueries.Where(q => q.RawSql == snapshot.RawSql)
					.FirstOrDefault();
				if (query != null)
				{
					query.UpdateFrom(snapshot);
					continue;
				}
				unfilteredQueries.Add(QueryAggregation.CreateFrom(snapshot));
				// When the first statement arrives, the view gets a current item, which gives
				// navigation a starting point.
				if (unfilteredQueries.Count == 1)
					StatementsCollection.View.MoveCurrentToFirst();
			}

            // This fires once per batch, after every snapshot has been merged.
            if (NotifyOnUpdate != null)
                NotifyOnUpdate();
		}

		public override XElement ExportReport()
		{
			return new XElement(Namespace + "unique-queries",
                unfilteredQueries.Select(x => new XElement(Namespace + "query", 
                    new XAttribute("count", x.Count),
                    x.Duration.ToXml(),
                    x.AverageDuration.ToXml("average-duration"),
                    new XAttribute("is-cached", x.IsCached),
                    new XAttribute("is-ddl", x.IsDDL),
                    new XElement(Namespace + "short-sql", x.ShortSql),
                    new XElement(Namespace + "formatted-sql", x.FormattedSql)
                    ))
                );
		}

        [CLSCompliant(false)]
	    protected override JContainer ExportReportToJson()
	    {
            // The JSON export has the average duration but no total duration, unlike the XML
            // export.
            return new JArray(
                unfilteredQueries.Select(x =>
                    new JObject(
                        new JProperty("averageDuration", x.AverageDuration),
                        new JProperty("count", x.Count),
                        new JProperty("isCached", x.IsCached),
                        new JProperty("isDdl", x.IsDDL),
                        new JProperty("shortSql", x.ShortSql),
                        new JProperty("formattedSql", x.FormattedSql)
                        )
                    )
                );
	    }

		public void CancelSorting(MouseButtonEventArgs e)
		{
			// Clearing the sort descriptions returns the view to insertion order. Marking the
			// event handled stops the click from reaching other handlers.
			StatementsCollection.View.SortDescriptions.Clear();
			e.Handled = true;
		}
	}
}
