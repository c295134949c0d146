/*
 * Represents one URL in a by-URL report and holds the distinct statements run for it as
 * QueryAggregation objects, matched by raw SQL text. CreateFrom builds a new instance and adds
 * every statement from a snapshot. UpdateFrom merges a later snapshot into the existing list. The
 * statements are shown through a CollectionViewSource filtered by the shared FilterServiceModel.
 * The filters are applied once in the constructor and again on each FiltersChanged event.
 * Navigation moves the view's current item without going past either end.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Windows.Input;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;
using System.Linq;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public class UrlQuery : SelectionBase, INavigateItems
	{
		private readonly FilterServiceModel filterService;
		private readonly ObservableCollection<QueryAggregation>  unfilteredStatements;
		private EventHandler filterServiceOnFiltersChanged;

		public UrlQuery(FilterServiceModel filterService, ITrackingService trackingService)
		{
			this.filterService = filterService;
			filterServiceOnFiltersChanged = (sender, args) => ApplyFilters();
			filterService.FiltersChanged += filterServiceOnFiltersChanged;
			unfilteredStatements = new ObservableCollection<QueryAggregation>();
			StatementsCollection = new CollectionViewSource {Source = unfilteredStatements};
			// Filters set before this URL appeared take effect at once.
			ApplyFilters();
		}

		public string Url { get; set; }

		public void NextItem()
		{
			if (StatementsCollection.View.MoveCurrentToNext() == false)
				StatementsCollection.View.MoveCurrentToLast();
		}

		public void PreviousItem()
		{
			if (StatementsCollection.View.MoveCurrentToPrevious() == false)
				StatementsCollection.View.MoveCurrentToFirst();
		}
		public CollectionViewSource StatementsCollection { get; set; }

		public ObservableCollection<QueryAggregation> UnfilteredStatements
		{
			get { return unfilteredStatements; }
		}

		void ApplyFilters()
		{
			StatementsCollection.View.Filter = null;
			if (filterService.Filters.Count != 0)
				StatementsCollection.View.Filter = FilterStatements;
		}

		private bool FilterStatements(object statement)
		{
			return filterService.FilterStatement((IFilterableStatementSnapshot) statement);
		}

		public void UpdateFrom(UrlQueriesSnapshot snapshot)
		{
			// A statement whose RawSql matches an existing row updates that row, and any other
			// statement is appended. Statements missing from a later snapshot stay until Clear is
			// called.
			foreach (var item in snapshot.Statements)
			{
				var statement = item;
				var s = unfilteredStatements.Where(x => x.RawSql == statement.RawSql).FirstOrDefault();
				if (s == null)
				{
					s = QueryAggregation.CreateFrom(statement);
					unfilteredStatements.Add(s);
				}
				else
				{
					s.UpdateFrom(statement);
				}
			}
		}


		public static UrlQuery CreateFrom(UrlQueriesSnapshot snapshot, FilterServiceModel filterService, ITrackingService trackingService)
		{
			var query = new UrlQuery(filterService, trackingService) {Url = snapshot.Url};

			// Statements are added without matching by RawSql, since the list of a new instance
			// starts empty.
			foreach (var item in snapshot.Statements)
			{
				var i = QueryAggregation.CreateFrom(item);
				query.unfilteredStatements.Add(i);
			}
			return query;
		}

		public void Clear()
		{
			unfilteredStatements.Clear();
		}

		public void CancelSorting(MouseButtonEventArgs e)
		{
			StatementsCollection.View.SortDescriptions.Clear();
			e.Handled = true;
		}
	}
}
