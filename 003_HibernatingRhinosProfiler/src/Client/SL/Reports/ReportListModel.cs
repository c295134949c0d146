/*
 * Hosts the analysis reports as a Caliburn.Micro conductor with one report active at a time. It
 * takes the first report of each of six types from the injected array, in a fixed order.
 * Navigation, SetActiveItem and activation at startup all go through ChangeActiveItem, which fires
 * the registered callback and announces a change to FilteringSupported. Clear empties each report
 * and then makes it poll again.
 */
using System;
using System.ComponentModel;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using System.Linq;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public class ReportListModel : Conductor<IReport>.Collection.OneActive, ISupportFiltering, INavigateItems
	{
		private Action whenFilteringSupportedChanged;
		public ReportListModel(IReport[] reports)
		{
			DisplayName = "Analysis";

			// The order of these adds sets the navigation order, and it makes the unique queries
			// report the one activated at startup.
			Items.Add(reports.FirstOrDefault(x => x is UniqueQueriesModel));
			Items.Add(reports.FirstOrDefault(x => x is ExpensiveQueriesModel));
			Items.Add(reports.FirstOrDefault(x => x is QueriesByIsolationLevelModel));
			Items.Add(reports.FirstOrDefault(x => x is QueriesByMethodModel));
			Items.Add(reports.FirstOrDefault(x => x is QueriesByUrlModel));
			Items.Add(reports.FirstOrDefault(x => x is OverallUsageModel));
		}

		public void NextItem()
		{
			ActiveItem = NavigationManager.GetNext(Items, ActiveItem);
		}

		public void PreviousItem()
		{
			ActiveItem = NavigationManager.GetPrevious(Items, ActiveItem);
		}

		public bool FilteringSupported
		{
			// This is false while no report is active, so filtering stays off until a report is
			// shown.
			get { return ActiveItem != null && ActiveItem.FilteringSupported; }
		}

		public void CallWhenFilteringSupportedChanged(Action action)
		{
			// Only one callback is kept, so a later call replaces the earlier one.
			whenFilteringSupportedChanged = action;
		}

		public void Clear()
		{
			foreach(var item in Items)
			{
				// Each report is emptied and then its poll runs at once through IPoller, so it
				// refills without waiting for its timer. The cast requires every report here to
				// implement IPoller.
				item.Clear();
				((IPoller)item).TimerTicked(this, EventArgs.Empty);
			}
		}

		protected override void ChangeActiveItem(IReport newItem, bool closePrevious)
		{
			// The base swaps the active item first, so the callback and the notice both see the
			// new report's FilteringSupported value.
			base.ChangeActiveItem(newItem, closePrevious);
		    if (whenFilteringSupportedChanged != null)
				whenFilteringSupportedChanged();
			NotifyOfPropertyChange(() => FilteringSupported);
		}

		protected override void OnInitialize()
		{
			ActivateItem(Items.First());
			base.OnInitialize();
		}

		public void SetActiveItem(IReport newItem)
		{
			ChangeActiveItem(newItem, false);
		}
	}
}
