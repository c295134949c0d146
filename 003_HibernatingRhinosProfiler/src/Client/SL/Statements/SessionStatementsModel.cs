/*
 * Holds the statements of one session item, merging StatementSnapshots from sessionModel into an
 * observable list with a matching index by statement id. When maxStatements is set, the oldest
 * entries are evicted. Timer ticks fetch only when the session's statements etag moves. Statement
 * changes and filter changes both go through HandleStatementsOrFiltersChanging, which reapplies
 * the view filter, fills an empty selection, raises StatementsChanged and notifies bindings. A
 * multi-row selection becomes a synthetic aggregate StatementModel that is not in the list.
 * skipSelectionChange stops SelectStatements from reacting while the selection is being moved
 * programmatically.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Windows.Data;
	using BackEnd;
	using BackEnd.Bridge;
	using BackEnd.Extensions;
	using BackEnd.Messages;
	using Caliburn.Micro;
	using Client.Model.Statements;
	using Client.Tracking;
	using Filtering;
	using Infrastructure;
	using Sessions;

	public class SessionStatementsModel : PollingScreen, INavigateItems
	{
		/// <summary>
		/// Static, so every instance of this model returns the same view object.
		/// </summary>
		private static SessionStatementsView singletonView;
		private readonly FilterServiceModel filter;
		private readonly ITrackingService trackingService;
		private readonly int? maxStatements;
		private readonly bool canJumpToSession;
		private readonly SessionItemBase sessionModel;

		/// <summary>
		/// Keyed by StatementId. Update, Clear and ClearExcept keep it in step with
		/// unfilteredStatements.
		/// </summary>
		private readonly IDictionary<Guid, IStatementModel> statementsById = new Dictionary<Guid, IStatementModel>();
		private readonly ObservableCollection<IStatementModel> unfilteredStatements = new ObservableCollection<IStatementModel>();

		/// <summary>
		/// The no-op default lets the event be raised without a null check.
		/// </summary>
		public event Action<ObservableCollection<IStatementModel>> StatementsChanged = _ => { };


		public SessionStatementsModel(FilterServiceModel filter, ITrackingService trackingService, IAsyncBackendBridge asyncBackend, int? maxStatements, bool canJumpToSession, SessionItemBase sessionModel)
		{
			this.filter = filter;
			this.trackingService = trackingService;
			this.maxStatements = maxStatements;
			this.canJumpToSession = canJumpToSession;
			this.sessionModel = sessionModel;
			filterOnFiltersChanged = HandleStatementsOrFiltersChanging;
			filter.FiltersChanged += filterOnFiltersChanged;
			selectedSummary = new StatementSummaryModel(this, asyncBackend);
			DisplayName = "Statements";

			// The source is the unfiltered collection. Filtering is applied only to its View, so
			// Statements itself always holds every statement.
			StatementsCollection = new CollectionViewSource { Source = Statements };

		}
		#region StatementCount Implementation

		private int statementCount;
		public int StatementCount
		{
			get { return statementCount; }
			private set
			{
				statementCount = value;
				NotifyOfPropertyChange(() => StatementCount);
			}
		}

		#endregion

		public CollectionViewSource StatementsCollection { get; set; }

		public ObservableCollection<IStatementModel> Statements
		{
			get { return unfilteredStatements; }
		}

		public IEnumerable<IStatementModel> FilteredStatements
		{
			get
			{
				// With a filter active, the result is a list copied through the same predicate;
				// otherwise it is the live collection.
				if (StatementsCollection.View.Filter != null)
				{
					return this.Statements.Where(FilterStatements).ToList();
				}
				return this.Statements;
			}
		}

		private readonly StatementSummaryModel selectedSummary;
		public StatementSummaryModel SelectedSummary
		{
			get { return selectedSummary; }
		}

		private IStatementModel selectedStatement;
		private bool skipSelectionChange;
		public IStatementModel SelectedStatement
		{
			get
			{
				// Lazily selects the first statement of the unfiltered list once any statement
				// passes the filter. Because the setter ignores inactive screens, this stays null
				// until activation.
				if (selectedStatement == null
					&& unfilteredStatements.Count > 0
					&& FilteredStatements.Any()
					)
				{
					SelectedStatement = unfilteredStatements[0];
				}
				return selectedStatement;
			}
			set
			{
				if (IsActive == false)
					return;
				if (selectedStatement == value)
					return;
				// Every flag is cleared first, so only the new selection ends up marked.
				foreach (var statement in unfilteredStatements)
				{
					statement.IsSelected = false;
				}
				selectedStatement = value;
				if (selectedStatement != null)
				{
					selectedStatement.IsSelected = true;
					// An aggregate is not in the collection, so the view's current item is moved
					// only for real statements.
					if (!selectedStatement.IsAggregate)
					{
						// The guard makes SelectStatements ignore selection changes raised while
						// the current item moves.
						skipSelectionChange = true;
						StatementsCollection.View.MoveCurrentTo(selectedStatement);
						skipSelectionChange = false;
					}
				}
				NotifyOfPropertyChange(() => SelectedStatement);
			}
		}


		public override object GetView(object context)
		{
			return singletonView ?? (singletonView = new SessionStatementsView());
		}

		public void Clear()
		{
			SelectedStatement = null;
			unfilteredStatements.Clear();

			statementsById.Clear();

			selectedSummary.Clear();
			HandleStatementsOrFiltersChanging(this, EventArgs.Empty);
		}

		public void ClearExcept(ICollection<Guid> sessionIds)
		{
			// Keeps only statements whose SessionId is in sessionIds, and drops the selection if
			// its session is gone.
			if (SelectedStatement != null && sessionIds.Contains(SelectedStatement.SessionId) == false)
				SelectedStatement = null;
			// The list is enumerated over a copy because removing items from an
			// ObservableCollection while enumerating it throws.
			foreach (var statement in unfilteredStatements.ToArray())
			{
				if (sessionIds.Contains(statement.SessionId) == false)
					unfilteredStatements.Remove(statement);
			}
			statementsById.Where(x => sessionIds.Contains(x.Value.SessionId) == false)
				.ToArray()
				.ForEach(pair =>
							{
								statementsById.Remove(pair.Key);
							});
			HandleStatementsOrFiltersChanging(this, EventArgs.Empty);
		}

		public void Update(IEnumerable<StatementSnapshot> snapshots)
		{
			bool addedNew = false;
			foreach (var snapshot in snapshots)
			{
				IStatementModel statement;
				if (statementsById.TryGetValue(snapshot.StatementId, out statement))
				{
					// UpdateWith's result is ORed in, so any changed statement also triggers a
					// rebuild.
					addedNew |= statement.UpdateWith(snapshot);
				}
				else
				{
					addedNew = true;
					var statementModel = new StatementModel(snapshot) { CanJumpToSession = canJumpToSession };
					unfilteredStatements.Add(statementModel);
					statementsById.Add(snapshot.StatementId, statementModel);

					// Each new statement that pushes the count past the cap evicts the oldest one
					// at index 0. With a cap of 2, adding a third statement makes the count 3, and
					// the first statement is removed.
					if (maxStatements != null
						&& unfilteredStatements.Count > maxStatements && maxStatements.HasValue)
					{
						IStatementModel first = unfilteredStatements[0];
						unfilteredStatements.RemoveAt(0);
						// The key is found by scanning the dictionary for the evicted instance by
						// reference.
						var firstKey = statementsById.FirstOrDefault(pair => pair.Value == first).Key;
						statementsById.Remove(firstKey);
					}
				}
			}
			if (addedNew)
			{
				HandleStatementsOrFiltersChanging(this, EventArgs.Empty);
			}
			if (NotifyOnUpdate != null)
				NotifyOnUpdate();
		}

		protected override void OnActivate()
		{
			trackingService.Track("Sessions", "Statements");
			base.OnActivate();
		}

		/// <summary>
		/// The last statements etag seen, starting at 0.
		/// </summary>
		private int etag = 0;

		public override void TimerTicked(object sender, EventArgs e)
		{
			if (State == PollingState.Finalized)
			{
				PollingService.UnRegister(TimerTicked);
				return;
			}

			int etag = sessionModel.StatementsEtag;
			// Fetches only when the etag rises above the last one seen, while -1 always forces a
			// fetch. For example, a stored 5 with a reported 5 skips the fetch, and 6 fetches and
			// stores 6.
			if (etag > this.etag || (etag == -1))
			{
				this.etag = etag;
				var statements = sessionModel.GetStatements();
				Update(statements);
			}

			// A NotFinalized screen gets this one poll and is then finalized, so the next tick
			// unregisters it.
			if (State == PollingState.NotFinalized)
			{
				State = PollingState.Finalized;
			}
		}

		public override void ForceUpdate()
		{
			// Fetches regardless of the etag and leaves the stored etag unchanged.
			var snapshots = sessionModel.GetStatements();
			Update(snapshots);
			if (State == PollingState.NotFinalized)
			{
				State = PollingState.Finalized;
			}
		}

		private void HandleStatementsOrFiltersChanging(object sender, EventArgs eventArgs)
		{
			BuildFilteredView();
			StatementsChanged(Statements);
			NotifyOfPropertyChange(() => Statements);
			NotifyOfPropertyChange(() => FilteredStatements);
		}

		private void BuildFilteredView()
		{
			// The filter is reset first, so with no filters the view shows everything and
			// FilteredStatements returns the live list.
			StatementsCollection.View.Filter = null;
			if (filter.Filters.Count != 0)
			{
				StatementsCollection.View.Filter = FilterStatements;
			}
			if (SelectedStatement == null)
				SelectedStatement = StatementsCollection.View.CurrentItem as IStatementModel;
		}

		private bool FilterStatements(object statement)
		{
			// Every item in the view must implement IFilterableStatementSnapshot, or the cast
			// throws.
			return filter.FilterStatement((IFilterableStatementSnapshot)statement);
		}

		private readonly EventHandler filterOnFiltersChanged;

		public void NextItem()
		{
			// Navigation runs over the unfiltered list, not the filtered view.
			SelectedStatement = NavigationManager.GetNext(Statements, SelectedStatement);
		}

		public void PreviousItem()
		{
			SelectedStatement = NavigationManager.GetPrevious(Statements, SelectedStatement);
		}

		public void CancelSorting(System.Windows.Input.MouseButtonEventArgs e)
		{
			this.StatementsCollection.View.SortDescriptions.Clear();
			e.Handled = true;
		}

		public void SelectStatements(System.Collections.IList items)
		{
			if (items == null || skipSelectionChange)
				return;
			skipSelectionChange = true;
			// Ordering by position in Statements makes the aggregate follow list order, not click
			// order. Items not in the list get -1 and sort first.
			var selectedItems = from statement in items.OfType<IStatementModel>()
								orderby GetStatementIndex(statement)
								select statement;
			SetSelectedStatements(selectedItems.ToArray());
			skipSelectionChange = false;
		}

		public int GetStatementIndex(IStatementModel statementModel)
		{
			return Statements.IndexOf(statementModel);
		}

		public void SetSelectedStatements(IStatementModel[] selection)
		{
			if( SelectedStatement != null )
				SelectedStatement.UnrootStatement();
			trackingService.Track("Main", "Selection", "Statements", selection.Length);
			// Zero items clear the selection, one item selects it directly, and more items build
			// an aggregate.
			switch (selection.Length)
			{
				case 0:
					SelectedStatement = null;
					break;
				case 1:
					SelectedStatement = selection[0];
					break;
				default:
					if (selection.Length > 1)
					{
						// The combined fields come from the Aggregate extension over the
						// selection. The Url is taken from the first item, and the aggregate
						// cannot run queries or jump to a session.
						var aggregateModel = new StatementModel(new StatementSnapshot
						{
							FormattedSql = selection.Aggregate(x => x.Text),
							ShortSql = selection.Aggregate(x => x.ShortText),
							RawSql = selection.Aggregate(x => x.RawSql),
							CanExecuteQuery = false,
							IsSelectStatement = false,
							Url = selection[0].Url,
							Alerts = new AlertInformation[0],
							Parameters = new Parameter[0],
							Duration = selection.Aggregate(x => x.Duration),
							CountOfRows = selection.Aggregate(x => x.CountOfRows)
						}) { CanJumpToSession = false };

						// IsAggregate makes the SelectedStatement setter skip MoveCurrentTo, since
						// this model is not in the collection.
						aggregateModel.Children = selection;

						aggregateModel.IsAggregate = true;
						SelectedStatement = aggregateModel;
						// The setter just cleared every flag, so each member of the selection is
						// marked again.
						foreach (var statement in selection)
						{
							statement.IsSelected = true;
						}
					}
					break;
			}
		}
	}
}
