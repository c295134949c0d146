/*
 * Presents a cross-session feed of recent statements as a session-like item that reuses the
 * session view. Its statement view is capped at 100 and can jump to each statement's own session.
 * Counts, warnings and suggestions are computed over the filtered statements and re-raised
 * whenever that view reports changes. Snapshots and the etag live in the shared ApplicationModel,
 * which is resolved from the IoC container on first use, and the clearing methods prune both the
 * view and that shared store.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Model.Statements;
using HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Sessions;
using HibernatingRhinos.Profiler.Client.SL.Shell;
using HibernatingRhinos.Profiler.Client.Tracking;
using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
    [View(typeof(SessionView))]
	public class RecentStatementsModel : SessionItemBase
	{
		private readonly ITrackingService trackingService;
		private readonly SessionStatementsModel sessionStatements;
		private bool isSelected;
		private ApplicationModel applicationModel;
	    public DateTime? Duration { get; set; }

        public Uri Url { get; set; }

		public RecentStatementsModel(IAsyncBackendBridge asyncBackend, FilterServiceModel filter, ITrackingService trackingService)
		{
			DisplayName = "Recent Statements";

			this.trackingService = trackingService;
			// Keeps at most 100 statements, each able to jump to its own session, since this view pools
			// statements from every session rather than one.
			sessionStatements = new SessionStatementsModel(filter, trackingService, asyncBackend, 100, canJumpToSession: true, sessionModel: this);

			// Keeps HasSuggestions, HasWarnings and StatementCount in step with the statement
			// view.
			sessionStatements.StatementsChanged += RaiseChanges;

			Items.Add(sessionStatements);
		}

		public override SessionStatementsModel SessionStatements
		{
			get { return sessionStatements; }
		}

		public override int StatementsEtag
		{
			// The etag lives in ApplicationModel rather than here, since this feed spans sessions.
			get { return ApplicationModel.RecentStatementsEtag; }
		}

		public override bool IsSelected
		{
			get { return isSelected; }
			set
			{
				isSelected = value;
				NotifyOfPropertyChange(() => IsSelected);
			}
		}

		public override bool IsStarred
		{
			get { return false; }
			// This item cannot be starred: the getter is always false and setting it throws.
			set { throw new NotSupportedException(); }
		}

		public override bool CanStar
		{
			get { return false; }
		}

		public bool CanSetStarColor
		{
			get { return false; }
		}

		public bool HasSuggestions
		{
			// Uses FilteredStatements, so hidden statements do not count; AggregatedAlerts below
			// uses all Statements instead.
			get { return SessionStatements.FilteredStatements.Any(x => x.HasSuggestions); }
		}

		public bool HasWarnings
		{
			get { return SessionStatements.FilteredStatements.Any(x => x.HasWarnings); }
		}

		public int StatementCount
		{
			get { return SessionStatements.FilteredStatements.Count(x => x.IsTransaction == false); }
		}

		/// <summary>
		/// Counts each alert's occurrences across all statements, rebuilt on every read.
		/// </summary>
		public IDictionary<StatementAlert, int> AggregatedAlerts
		{
			get
			{
				var alerts = new Dictionary<StatementAlert, int>();
				foreach (var alert in SessionStatements.Statements.SelectMany(x => x.Alerts))
				{
					int value;
					if (alerts.TryGetValue(alert, out value) == false)
					{
						value = 0;
					}
					alerts[alert] = ++value;
				}

				return alerts;
			}
		}

		public void Clear()
		{
			// Clears both the view and the shared snapshot store, so GetStatements returns nothing
			// afterwards.
			SessionStatements.Clear();
			ApplicationModel.RecentStatementSnapshots.Clear();
		}

		/// <summary>
		/// Keeps only the listed sessions and drops the others from the view, from
		/// ApplicationModel.Sessions and from the snapshot store. ToList materializes each
		/// selection before removal, so the dictionaries are not changed while they are being
		/// enumerated.
		/// </summary>
		public void ClearExcept(Guid[] sessionIds)
		{
			SessionStatements.ClearExcept(sessionIds);
			foreach (var statementSnapshotId in ApplicationModel.Sessions
				.Keys
				.Except(sessionIds)
				.ToList())
			{
				// The field is set by now, because the ApplicationModel property read above
				// resolves it.
				applicationModel.Sessions.Remove(statementSnapshotId);
			}

			foreach (var snapshot in ApplicationModel.RecentStatementSnapshots
				.Where(snapshot => sessionIds.Contains(snapshot.Value.SessionId) == false)
				.ToList())
			{
				ApplicationModel.RecentStatementSnapshots.Remove(snapshot.Key);
			}
		}

		protected override void OnInitialize()
		{
			base.OnInitialize();

			// The only child is the statement view, so activating the first item shows it.
			ActivateItem(Items.First());
		}

		protected override void OnActivate()
		{
			base.OnActivate();
			trackingService.Track("Main", "Recent Statements");
		}

		private void RaiseChanges(ObservableCollection<IStatementModel> statements)
		{
			NotifyOfPropertyChange(() => HasSuggestions);
			NotifyOfPropertyChange(() => HasWarnings);
			NotifyOfPropertyChange(() => StatementCount);
		}

		public override IEnumerable<StatementSnapshot> GetStatements()
		{
			// Sorted by Position so the feed keeps its arrival order whatever order the dictionary
			// yields.
			return ApplicationModel.RecentStatementSnapshots.Values.OrderBy(snapshot => snapshot.Position);
		}

		private ApplicationModel ApplicationModel
		{
			// Resolved from IoC on first access and then cached in the field.
			get { return applicationModel ?? (applicationModel = IoC.Get<ApplicationModel>()); }
		}
	}
}
