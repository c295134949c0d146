/*
 * Groups query aggregations by the calling method, keeping its name, full name and type alongside
 * a filtered, navigable view over the statements. CreateFrom builds an instance, and UpdateFrom
 * refreshes it by merging on RawSql: unseen statements are added and earlier ones are never
 * removed. The shared filter service triggers re-filtering whenever its filters change.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using Castle.Core;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.Client.Infrastructure;
using HibernatingRhinos.Profiler.Client.Model.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public class MethodQuery : SelectionBase, INavigateItems
	{
		private readonly FilterServiceModel filterService;
		private readonly ITrackingService trackingService;
		private readonly System.EventHandler filterServiceOnFiltersChanged;
		
		public MethodQuery(FilterServiceModel filterService, ITrackingService trackingService)
		{
			this.filterService = filterService;
			this.trackingService = trackingService;
			filterServiceOnFiltersChanged = (sender, args) => ApplyFilters();
			this.filterService.FiltersChanged += filterServiceOnFiltersChanged;
			// unfilteredStatements is declared further down, but field initializers run before the
			// constructor body, so the source is already set here.
			StatementsCollection = new CollectionViewSource{Source = unfilteredStatements};
			// Applied once, so the first view respects filters that are already active.
			ApplyFilters();
		}

		/// <summary>
		/// Display attributes supply the labels used by data-annotation-aware controls.
		/// </summary>
		[Display(Name = "Method")]
		public string Name { get; set; }
		public string FullName { get; set; }
		[Display(Name = "Type")]
		public string TypeName { get; set; }

		public CollectionViewSource StatementsCollection { get; set; }
		public ObservableCollection<QueryAggregation> UnfilteredStatements { get { return unfilteredStatements; } }

		/// <summary>
		/// Stays on the last item when advancing past the end fails.
		/// </summary>
		public void NextItem()
		{
			if (StatementsCollection.View.MoveCurrentToNext() == false)
				StatementsCollection.View.MoveCurrentToLast();
		}

		/// <summary>
		/// Stays on the first item when stepping before the start fails.
		/// </summary>
		public void PreviousItem()
		{
			if (StatementsCollection.View.MoveCurrentToPrevious() == false)
				StatementsCollection.View.MoveCurrentToFirst();
		}

		/// <summary>
		/// With no filters the view filter stays null and every statement shows.
		/// </summary>
		private void ApplyFilters()
		{
			StatementsCollection.View.Filter = null;
			if (filterService.Filters.Count == 0)
				return;
			
            StatementsCollection.View.Filter = FilterStatements;
		}

        private bool FilterStatements(object statement)
        {
            return filterService.FilterStatement((IFilterableStatementSnapshot)statement);
        }

		private ObservableCollection<QueryAggregation> unfilteredStatements = new ObservableCollection<QueryAggregation>();
		
		/// <summary>
		/// Copies the identifying fields, then adds each statement without matching, so repeated
		/// RawSql values become separate entries.
		/// </summary>
		public static MethodQuery CreateFrom(MethodQueriesSnapshot snapshot, FilterServiceModel filterService, ITrackingService trackingService)
		{
			var result = new MethodQuery(filterService, trackingService)
			{
				Name = snapshot.Name,
                FullName = snapshot.FullName,
                TypeName = snapshot.TypeName,
			};

			foreach (var statement in snapshot.Statements)
			{
				var queryAggregation = QueryAggregation.CreateFrom(statement);
				result.unfilteredStatements.Add(queryAggregation);
			}
			return result;
		}

		/// <summary>
		/// Merges by RawSql. Statements no longer reported remain in the list.
		/// </summary>
		public void UpdateFrom(MethodQueriesSnapshot snapshot)
		{
			foreach (var statement in snapshot.Statements)
			{
				var localStatement = unfilteredStatements.Where(item => item.RawSql == statement.RawSql).FirstOrDefault();
				if (localStatement == null)
				{
					localStatement = QueryAggregation.CreateFrom(statement);
					unfilteredStatements.Add(localStatement);
                    // The first statement added to an empty list becomes current, so navigation
                    // has a starting point.
                    if (unfilteredStatements.Count == 1)
                        StatementsCollection.View.MoveCurrentToFirst();
                }
				else
				{
					localStatement.UpdateFrom(statement);
				}
			}
		}

		public void Clear()
		{
			unfilteredStatements.Clear();
		}

		/// <summary>
		/// Clearing sort descriptions restores collection order; Handled stops the mouse event from
		/// routing further.
		/// </summary>
		public void CancelSorting(MouseButtonEventArgs e)
		{
			StatementsCollection.View.SortDescriptions.Clear();
			e.Handled = true;
		}
	}
}
