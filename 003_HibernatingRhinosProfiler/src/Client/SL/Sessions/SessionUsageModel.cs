/*
 * Shows the usage figures for one session: its duration, the number of entities loaded, its alerts
 * grouped with a count for each, and the URL and opening time read straight from the session. The
 * constructor hands the backend's GetSessionUsageSnapshot and the session id to the polling base.
 * Each snapshot passed to Update is copied into these properties. Update then rebuilds the paged
 * alert view, raises change notifications for the computed values and calls NotifyOnUpdate if it
 * is set.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	using System;
	using System.Linq;
	using System.Windows.Input;
	using BackEnd;
	using BackEnd.Bridge;
	using BackEnd.Profiles;
	using Client.Tracking;
	using Infrastructure;

	public class SessionUsageModel : PollingScreen<SessionUsageSnapshot>
	{
		private readonly SessionModel session;
		private readonly ITrackingService trackingService;

		public SessionUsageModel(SessionModel session, ITrackingService trackingService, IAsyncBackendBridge asyncBackend)
			: base(asyncBackend.GetSessionUsageSnapshot, session.Id)
		{
			this.session = session;
			this.trackingService = trackingService;
			DisplayName = Profile.Current.Translate("[[session]] Usage");
            // At this point aggregatedAlerts is still null, so the view wraps an empty array and
            // bindings have a view before the first snapshot arrives.
            AggregatedAlertsCollectionView = new System.Windows.Data.PagedCollectionView(AggregatedAlerts);

		}

		public string OpenedAtText
		{
			// Timestamp fills both {0} slots, once as the time and once as the date. The FFFFFFF
			// specifier drops trailing zeros of the fractional seconds, and the invariant culture
			// fixes the day and month names.
			get { return string.Format(System.Globalization.CultureInfo.InvariantCulture, Profile.Current.Translate("This [[session]] was opened at {0:hh:mm:ss.FFFFFFF tt} on {0:dddd, MMMM dd, yyyy}."), Timestamp); }
		}

		#region Properties modified by update

		private TimeSpan duration;

		public TimeSpan Duration
		{
			get { return duration; }
			set 
			{
				duration = value;
				NotifyOfPropertyChange("Duration");
			}
		}

		private int entitiesLoaded;

		public int EntitiesLoaded
		{
			get { return entitiesLoaded; }
			set 
			{
				entitiesLoaded = value;
				NotifyOfPropertyChange("EntitiesLoaded");
			}
		}

        public System.Windows.Data.PagedCollectionView AggregatedAlertsCollectionView { get; set; }

		/// <summary>
		/// Maps each alert to how often it occurred, and stays null until the first snapshot is
		/// applied.
		/// </summary>
		private System.Collections.Generic.IDictionary<AlertInformation, int> aggregatedAlerts;

		public System.Collections.Generic.IEnumerable<AggregatedAlertInformation> AggregatedAlerts
		{
			get
			{
				if (aggregatedAlerts == null)
					return new AggregatedAlertInformation[] {};

				// This is a lazy projection, so each enumeration creates new
				// AggregatedAlertInformation wrappers.
				return System.Linq.Enumerable.Select(aggregatedAlerts, pair => new AggregatedAlertInformation(pair));
			}
		}

		public int TotalNumberOfAlerts
		{
			get
			{
				// Gives 0 before the first snapshot, because AggregatedAlerts is then empty.
				return AggregatedAlerts.Sum(x => x.Count);
			}
		}
		#endregion

		#region Properties directly proxied from the session

		public string Url
		{
			get { return session.Url; }
		}

		public DateTime Timestamp
		{
			get { return session.Timestamp; }
		}

		#endregion

		public override void Update(SessionUsageSnapshot snapshot)
		{
			// A null snapshot leaves the previous values in place.
			if (snapshot == null)
				return;

			Duration = snapshot.Duration;
			EntitiesLoaded = snapshot.EntitiesLoaded;

		    aggregatedAlerts = snapshot.AggregatedAlerts;
            // A new view replaces the old one, so any sorting the user applied to the previous
            // view is dropped.
            AggregatedAlertsCollectionView = new System.Windows.Data.PagedCollectionView(AggregatedAlerts);

            // The auto-property raises no change event of its own, so the notification is sent
            // here.
            NotifyOfPropertyChange(() => AggregatedAlertsCollectionView);
			// The total is computed from aggregatedAlerts and has no setter, so it must be
			// announced after each update.
			NotifyOfPropertyChange(() => TotalNumberOfAlerts);

			if (NotifyOnUpdate != null)
				NotifyOnUpdate();
		}

		protected override void OnActivate()
		{
			trackingService.Track("Sessions", "Usage");
			base.OnActivate();
		}
        public void CancelSorting(MouseButtonEventArgs e)
        {
            this.AggregatedAlertsCollectionView.SortDescriptions.Clear();
            // Marking the event handled stops the routed mouse event from bubbling further.
            e.Handled = true;
        }

	}
}
