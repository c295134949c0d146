/*
 * Wraps one profiled session for the client UI: it holds the latest Session and derives display
 * data such as the name, a shortened URL, statement counts and alert totals. It also owns the
 * child views for statements, for entities when the profile supports them, and for usage. The
 * constructor builds those children and then calls Update, which is also the path for later
 * refreshes. Update swaps in the new session, bumps the etag and refreshes statistics, and once
 * the session is closed it tells each child to stop or keep polling. Starring remembers the last
 * chosen color, and the theme's background color shows an unstarred session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Model.Statements;
using HibernatingRhinos.Profiler.Client.SL.Entities;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Statements;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	public class SessionModel : SessionItemBase, IFilterableSessionSnapshot
	{
		private readonly IAsyncBackendBridge asyncBackend;
		private readonly FilterServiceModel filter;
		private Session session;
		private readonly SessionStatementsModel sessionStatements;
		private readonly SessionStatisticsModel statistics;
		private EventHandler filterOnFiltersChanged;
		private bool isStarred;
		private bool isSelected;
		private string starColor;
		private readonly string defaultStarColor;
		private string lastStarColor;
		/// <summary>
		/// Update, which the constructor already calls, assigns this from the session statistics;
		/// while it is null the getter counts the loaded non-transaction statements instead.
		/// </summary>
		private int? statementCount;

		public override Session Session
		{
			get
			{
				return session;
			}
		}

		public SessionModel(IAsyncBackendBridge asyncBackend, FilterServiceModel filter, Session session, ITrackingService trackingService)
		{
			this.asyncBackend = asyncBackend;
			this.filter = filter;
			this.session = session;

			DisplayName = session.Name;

			Uri url;
			if (Uri.TryCreate(session.Url, UriKind.Absolute, out url))
			{
				ShortUrl = url.AbsolutePath;
				if (string.IsNullOrEmpty(url.Query) == false)
					ShortUrl += url.Query;
			}
			else
			{
				ShortUrl = session.Url;
			}

			statistics = new SessionStatisticsModel();
			// The handler is kept in filterOnFiltersChanged as well as subscribed, and each filter
			// change re-raises FilteringSupported.
			this.filter.FiltersChanged += filterOnFiltersChanged = (s, e) => NotifyOfPropertyChange(() => FilteringSupported);

			// No statement cap and no jump-to-session here, unlike the recent-statements view,
			// because every statement here belongs to this session.
			sessionStatements = new SessionStatementsModel(this.filter, trackingService, asyncBackend, null, false, sessionModel: this);
			Items.Add(sessionStatements);

			if (Profile.Current.Supports(SupportedFeatures.Entities))
			{
				Items.Add(new SessionEntitiesModel(this, trackingService));
			}

			Items.Add(new SessionUsageModel(this, trackingService, asyncBackend));

			StarColors = new List<string>
							 {
								 "Yellow",
								 "Orange",
								 "Red",
								 "Green",
								 "Blue",
                 "Gray"
							 };
			// The first star without an explicit color uses the first palette entry, "Yellow".
			// StarColor starts as the background color, which is the unstarred look.
			lastStarColor = StarColors[0];
			StarColor = defaultStarColor = ((SolidColorBrush)Application.Current.Resources["SecondaryBackground"]).Color.ToString();

			Update(session);
		}

		/// <summary>
		/// The constructor's Update call moves this from 1 to 2, and each later Update adds one, so
		/// a changed value marks a newer session snapshot.
		/// </summary>
		private int statementsEtag = 1;
		public override bool IsStarred
		{
			get { return isStarred; }
			set
			{
				// Unstarring shows the default color but leaves lastStarColor alone, so starring
				// again brings back the previous choice.
				StarColor = value ? lastStarColor : defaultStarColor;
				isStarred = value;
				NotifyOfPropertyChange(() => IsStarred);
			}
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

		public override bool CanStar
		{
			get { return true; }
		}

		public IList<string> StarColors { get; set; }

		public string StarColor
		{
			get { return starColor; }
			set
			{
				starColor = value;
				NotifyOfPropertyChange(() => StarColor);
			}
		}

		public override void SetStarColor(string color)
		{
			// Starring first applies the old remembered color; the next line replaces it and
			// stores the new one for later re-starring.
			IsStarred = true;
			StarColor = lastStarColor = color;
		}

		public override SessionStatementsModel SessionStatements
		{
			get { return sessionStatements; }
		}

		public override int StatementsEtag
		{
			get { return statementsEtag; }
		}

		public SessionStatisticsModel Statistics
		{
			get { return statistics; }
		}

		public string ShortUrl { get; set; }

		public string Url
		{
			get { return Session.Url; }
		}

		public int StatementCount
		{
			get { return statementCount ?? SessionStatements.Statements.Count(x => x.IsTransaction == false); }
			private set { statementCount = value; }
		}

		public bool HasSuggestions { get; private set; }

		public bool HasWarnings { get; private set; }

		public TimeSpan Duration
		{
			get { return Session.Duration ?? TimeSpan.Zero; }
		}

		public override Guid Id
		{
			get { return Session.InternalId; }
		}

		/// <summary>
		/// Rebuilt on every read by counting each alert across all statements. For example,
		/// statements with alerts [A, B] and [A] give A=2 and B=1.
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

        public DateTime Timestamp
        {
            get { return Session.Id.Timestamp; }
        }

		public string ShortDescription
		{
			get
			{
				// Only the raw URL's emptiness is checked, while the bracketed text is the
				// shortened form.
				if (string.IsNullOrEmpty(Url) == false)
				{
					return string.Format("{0} [{1}]", DisplayName, ShortUrl);
				}

				return DisplayName;
			}
		}

		public override IEnumerable<StatementSnapshot> GetStatements()
		{
			return Session.GetStatementsSnapshots();
		}

		/// <summary>
		/// Returns the neighbour to select after this item is removed: the previous item if there
		/// is one, otherwise the item that slid into the freed slot, otherwise null. Removing index
		/// 0 of [this, Y] returns Y.
		/// </summary>
		public override ISessionItem RemoveFrom(IList<ISessionItem> items)
		{
			var indexOf = items.IndexOf(this);
			items.Remove(this);
			if (indexOf - 1 >= 0)
				return items[indexOf - 1];
			if (indexOf < items.Count)
				return items[indexOf];
			return null;
		}

		public void Update(Session updatedSession)
		{
			statementsEtag++;

			DisplayName = updatedSession.Name;
			session = updatedSession;
			var statistics = updatedSession.CreateSessionStatistics();

            // The count comes from the session statistics rather than from counting the statements
            // loaded so far.
            StatementCount = statistics.NumberOfStatements;

            Statistics.UpdateFrom(statistics, this);

            // Polling is only adjusted once the session has closed. A closed session that is still
            // missing statements keeps every child polling.
            if (WasClosed)
            {
                if (session.StatementsCount ==
                    session.Statements.Count) // we have all the statements, so we don't need to poll anymore.
                {
                    foreach (var model in Items)
                    {
                        model.DonePolling();
                    }
                }
                else
                {
                    foreach (var model in Items)
                    {
                        model.ContinuePolling();
                    }
                }
            }

			// An empty property name refreshes every binding, since the name, the session and the
			// statistics may all have changed.
			NotifyOfPropertyChange("");
		}

		public bool WasClosed
		{
			get { return Session.IsOpen == false; }
		}

		public void SetWarnings(bool warnings)
		{
			HasWarnings = warnings;
			NotifyOfPropertyChange(() => HasWarnings);
		}

		public void SetSuggestions(bool suggestions)
		{
			HasSuggestions = suggestions;
			NotifyOfPropertyChange(() => HasSuggestions);
		}

		public void CopySessionName()
		{
			// The name goes through the profile's translation before copying, while the URL is
			// copied as is.
			SafeClipboard.SetText(Profile.Current.Translate(DisplayName));
		}

		public void CopySessionUrl()
		{
			SafeClipboard.SetText(Url);
		}

		public void RenameByUser(string sessionName)
		{
			// A later Update puts session.Name back, replacing this user-chosen name.
			DisplayName = sessionName;
			NotifyOfPropertyChange(() => ShortDescription);
		}
	}
}
