/*
 * Represents several selected sessions as one session item whose only child is a statements model
 * built over the whole selection. Selection, activation and deactivation are pushed down to each
 * wrapped session. Starring is not supported, and diffing is allowed only when exactly two
 * sessions are selected. Statements are the snapshots of all sessions concatenated in array order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Statements;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	[View(typeof(SessionView))]
	public class MultiSessionSelection : SessionItemBase, IDiffableSelection
	{
		private readonly SessionModel[] sessions;
		private readonly SessionStatementsModel sessionStatements;

		public MultiSessionSelection(
			FilterServiceModel filterService,
			IAsyncBackendBridge asyncBackend,
			ITrackingService trackingService,
			SessionModel[] sessions)
		{
			this.sessions = sessions;
			sessionStatements = new SessionStatementsModel(filterService, trackingService, asyncBackend, null, false, this);
			Items.Add(sessionStatements);
			DisplayName = "Selection";
		}

		public override bool IsSelected
		{
			// True only when every wrapped session is selected; with an empty array, All returns
			// true.
			get { return sessions.All(x => x.IsSelected); }
			set
			{
				foreach (var session in sessions)
				{
					session.IsSelected = value;
				}
				NotifyOfPropertyChange(() => IsSelected);
			}
		}

		public override bool IsStarred { get { return false; } set { throw new NotSupportedException(); } }

		public override bool CanStar
		{
			get { return false; }
		}

		public DateTime Timestamp
		{
			// Uses the first session's timestamp; First throws if the array is empty.
			get { return sessions.First().Timestamp; }
		}

		public override SessionStatementsModel SessionStatements
		{
			get { return sessionStatements; }
		}

		public override int StatementsEtag
		{
			get { return -1; }
		}

		public bool CanDiff
		{
			get { return sessions.Length == 2; }
		}

		/// <summary>
		/// First and Second index the array directly, so they throw with fewer than two sessions;
		/// CanDiff is the check for exactly two.
		/// </summary>
		public ISessionItem First { get { return sessions[0]; } }

		public ISessionItem Second { get { return sessions[1]; } }

		public override IEnumerable<StatementSnapshot> GetStatements()
		{
			return sessions.SelectMany(x => x.Session.GetStatementsSnapshots());
		}

		public override ISessionItem RemoveFrom(IList<ISessionItem> items)
		{
			foreach (var session in sessions)
			{
				items.Remove(session);
			}
			// Each wrapped session is removed from the list, and null is returned, so no
			// replacement item is handed back.
			return null;
		}

		protected override void OnInitialize()
		{
			base.OnInitialize();
			ActivateItem(Items.First());
		}

		protected override void OnActivate()
		{
			base.OnActivate();
			// Only sessions implementing IActivate are activated; Caliburn's Apply runs the action
			// on each one.
			this.sessions.OfType<IActivate>()
				.Apply(x => x.Activate());
		}

		protected override void OnDeactivate(bool close)
		{
			base.OnDeactivate(close);
			this.sessions.OfType<IDeactivate>()
				.Apply(x => x.Deactivate(close));
		}

		public bool CanSetStarColor
		{
			get { return false; }
		}
	}
}
