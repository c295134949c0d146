/*
 * Turns the profiler's stream of messages into a model of sessions and per-factory statistics, and
 * builds the processor sets that work on that model. Attach stores the EventsObserver and
 * subscribes two handlers: SessionFactoryStats messages overwrite the CurrentStats entry for their
 * factory name, and each IHasSessionId message goes to RegisterSession. RegisterSession finds or
 * creates the message's Session, passes the message to it and reports the update. Sessions are
 * indexed twice, by SessionIdHolder and by InternalId Guid, and eviction and clearing trim both
 * maps. The processor arrays are found by reflection on first read and then cached;
 * MessageProcessors attaches each processor to EventsObserver, so Attach has to run before that
 * property is first read.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors;
using HibernatingRhinos.Profiler.BackEnd.Listeners;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.BackEnd.Reports;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    public partial class ReactiveModelBuilder
    {
        private ProfilerConfiguration configuration;
        private ReportsBridge reports;
        private NotificationsBridge notifications;

        private StackTraceProcessor stackTraceProcessor;

        private AbstractStatementProcessor[] statementProcessors;
        private AbstractSessionProcessor[] sessionProcessors;
        private AbstractMessageProcessor[] messageProcessors;

    	/// <summary>
    	/// Main session index, keyed by the holder each message carries; RegisterSession adds and
    	/// updates sessions here.
    	/// </summary>
    	private ConcurrentDictionary<SessionIdHolder, Session> sessions;
		/// <summary>
		/// Second index over the same sessions, keyed by Session.InternalId; it is a plain
		/// Dictionary, so writes from RegisterSession take sessionsByIdLock.
		/// </summary>
		private Dictionary<Guid, Session> sessionsById;

        /// <summary>
        /// Counter that only grows and stamps each new session's Position; eviction removes the
        /// lowest positions first.
        /// </summary>
        private int sessionPosition;

        private readonly object sessionsByIdLock = new object();

        /// <summary>
        /// Holds the latest SessionFactoryStats seen for each factory name; a newer message for the
        /// same name replaces the old entry.
        /// </summary>
        public readonly ConcurrentDictionary<string, SessionFactoryStats> CurrentStats = new ConcurrentDictionary<string, SessionFactoryStats>();

        public ProfilerConfiguration Configuration
        {
            get { return configuration ?? (configuration = new ProfilerConfiguration()); }
            set { configuration = value; }
        }

        public ReportsBridge Reports
        {
            get { return reports ?? (reports = new ReportsBridge()); }
            set { reports = value; }
        }

        public NotificationsBridge Notifications
        {
            get { return notifications ?? (notifications = new NotificationsBridge(this)); }
            set { notifications = value; }
        }

        /// <summary>
        /// The bridge that made this builder: the message processors raise its notifications through it.
        /// </summary>
        public IBackendBridgeWithNotifications Bridge { get; set; }

        public StackTraceProcessor StackTraceProcessor
        {
            get { return stackTraceProcessor ?? (stackTraceProcessor = new StackTraceProcessor(Configuration)); }
            set { stackTraceProcessor = value; }
        }

        public AbstractStatementProcessor[] StatementProcessors
        {
            get
            {
                if (statementProcessors == null)
                {
                    // Includes every concrete subclass in the base StatementProcessors namespace,
                    // plus those whose namespace starts with that namespace followed by the
                    // current profile name, which also covers deeper sub-namespaces.
                    statementProcessors = typeof(AbstractStatementProcessor).Assembly.GetLoadableTypes()
                                                                        .Where(x => typeof(AbstractStatementProcessor).IsAssignableFrom(x))
                                                                        .Where(x => !x.IsAbstract)
                                                                        .Where(x => x.Namespace == "HibernatingRhinos.Profiler.BackEnd.StatementProcessors" || x.Namespace.StartsWith("HibernatingRhinos.Profiler.BackEnd.StatementProcessors." + Profile.CurrentProfile))
                                                                        .Select(x => (AbstractStatementProcessor)Activator.CreateInstance(x))
                                                                        .ToArray();

                    statementProcessors.ForEach(processor => { processor.Configuration = Configuration; });
                }

                return statementProcessors;
            }
            set { statementProcessors = value; }
        }

        public AbstractSessionProcessor[] SessionProcessors
        {
            get
            {
                if (sessionProcessors == null)
                {
                    sessionProcessors = typeof(AbstractSessionProcessor).Assembly.GetLoadableTypes()
                                                                        .Where(x => typeof(AbstractSessionProcessor).IsAssignableFrom(x))
                                                                        .Where(x => !x.IsAbstract)
                                                                        .Where(x => x.Namespace == "HibernatingRhinos.Profiler.BackEnd.SessionProcessors" || x.Namespace.StartsWith("HibernatingRhinos.Profiler.BackEnd.SessionProcessors." + Profile.CurrentProfile))
                                                                        .Select(x => (AbstractSessionProcessor)Activator.CreateInstance(x))
                                                                        .ToArray();

                    // Session processors get the builder as well as the configuration, so they can
                    // reach the sessions it holds.
                    sessionProcessors.ForEach(processor =>
                    {
                    	processor.Configuration = Configuration;
                    	processor.ModelBuilder = this;
                    });
                }

                return sessionProcessors;
            }
            set { sessionProcessors = value; }
        }

        public AbstractMessageProcessor[] MessageProcessors
        {
            get
            {
                if (messageProcessors == null)
                {
                    // Unlike the other two arrays, this one is filtered by
                    // IsValidForCurrentProfile, which matches whole namespaces only.
                    messageProcessors = typeof (AbstractMessageProcessor).Assembly.GetLoadableTypes()
                        .Where(x => typeof (AbstractMessageProcessor).IsAssignableFrom(x))
                        .Where(x => !x.IsAbstract)
                        .Where(IsValidForCurrentProfile)
                        .Select(x => (AbstractMessageProcessor) Activator.CreateInstance(x))
                        .ToArray();

                    messageProcessors.ForEach(processor =>
                                   	{
                                   		processor.ModelBuilder = this;
										// Uses EventsObserver as it is at first read. If this runs
										// before Attach, a null observer is passed to each
										// processor.
										processor.Attach(EventsObserver);
                                   	});
                }
                return messageProcessors;
            }
            set { messageProcessors = value; }
        }

		public ConcurrentDictionary<SessionIdHolder, Session> Sessions
		{
			get { return sessions ?? (sessions = new ConcurrentDictionary<SessionIdHolder, Session>()); }
			set { sessions = value; }
		}

		public Dictionary<Guid, Session> SessionsById
		{
			get { return sessionsById ?? (sessionsById = new Dictionary<Guid, Session>()); }
			set { sessionsById = value; }
		}

		public void Attach(EventsObserver eventsObserver)
		{
			EventsObserver = eventsObserver;
			// AddOrUpdate with both delegates returning the incoming stats means the last message
			// for a name always wins.
			eventsObserver.OfType<SessionFactoryStats>()
				.Subscribe(stats => CurrentStats.AddOrUpdate(stats.Name, 
				                                             (name) => stats, 
				                                             (s, factoryStats) => stats));
			eventsObserver.OfType<IHasSessionId>()
				.Subscribe(RegisterSession);
		}

    	public EventsObserver EventsObserver { get; set; }

		/// <summary>
		/// The document-database edition keeps its requests in a CosmosSession (ReactiveModelBuilder.Cosmos.cs).
		/// </summary>
		partial void CreateCosmosSession(IHasSessionId message, ref Session session);

		private void RegisterSession(IHasSessionId message)
		{
			// The add delegate builds a new session and the update delegate reuses the existing
			// one; either way the current message is handled exactly once by the returned session.
			Session session = Sessions.AddOrUpdate(message.SessionId, id =>
			{
				// Eviction runs only when a new session is about to be added and more than 1000
				// are held.
				if (Sessions.Count > 1000)
				{
					// Removes the oldest sessions down to 600. For example, with 1001 held, 1001 -
					// 1000 + 400 = 401 are taken in Position order, leaving 600.
					KeyValuePair<SessionIdHolder, Session>[] toRemove =
						Sessions.OrderBy(pair => pair.Value.Position).Take(Sessions.Count - 1000 + 400).ToArray();
					foreach (var pair in toRemove)
					{
						Session evicted;
						if (Sessions.TryRemove(pair.Key, out evicted))
						{
							// Keeps the Guid index in step with the main index, so a removed
							// session cannot still be found by InternalId.
							lock (sessionsByIdLock) sessionsById.Remove(evicted.InternalId);
						}
					}
				}
				var newSession = new Session(message.SessionId);
				// The session is passed by ref so an edition-specific part can replace it with
				// another Session type. If no part implements this method, the call does nothing
				// and the plain Session is kept.
				CreateCosmosSession(message, ref newSession);
				newSession.ModelBuilder = this;
				// The number comes from the count after any eviction, so after trimming to 600 the
				// next session is named #601 even if earlier sessions had higher numbers.
				newSession.Name = "[[session]] #" + (Sessions.Count + 1);
				newSession.Position = Interlocked.Increment(ref sessionPosition);
				lock (sessionsByIdLock) SessionsById[newSession.InternalId] = newSession;
				var hasUrl = message as IHasSessionUrl;
				if (hasUrl != null)
				{
					newSession.Url = hasUrl.Url;
				}
				newSession.HandleMessage(message);
				return newSession;

			}, (holder, session) =>
			{
				session.HandleMessage(message);
				return session;
			});
			// Runs after both the add and the update path, so usage reports see every message that
			// touches a session.
			Reports.OverallUsage.OnSessionUpdate(session);
		}

    	/// <summary>
    	/// Accepts the three shared namespaces as they are. Any other namespace must equal
    	/// LoggingProcessors plus one of the profile's StatementProcessorNamespaces exactly;
    	/// sub-namespaces of those do not match.
    	/// </summary>
    	private static bool IsValidForCurrentProfile(Type type)
        {
            if (type.Namespace == "HibernatingRhinos.Profiler.BackEnd.LoggingProcessors")
                return true;

            if (type.Namespace == "HibernatingRhinos.Profiler.BackEnd.ModelBuilding")
                return true;

            if (type.Namespace == "HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.CustomReporting")
                return true;

            return Profile.Current.StatementProcessorNamespaces.Any(ns => type.Namespace == "HibernatingRhinos.Profiler.BackEnd.LoggingProcessors." + ns);
        }

        public void Clear()
        {
            Reports.Clear();
            // Setting both indexes to null makes the lazy getters create fresh, empty dictionaries
            // on next access.
            Sessions = null;
            SessionsById = null;
            // Notifications with no AttachedApplicationsStatus are the ones passed to
            // ClearMatches, so status notifications about attached applications are kept.
            Notifications.LastNotifications = Notifications.LastNotifications.ClearMatches(notification => notification.AttachedApplicationsStatus == null);
        }

        /// <summary>
        /// sessionIds holds InternalId Guids. Each session's Guid is translated to its
        /// SessionIdHolder.SessionId before the reports are trimmed.
        /// </summary>
        public void ClearExcept(IList<Guid> sessionIds)
        {
            var sessionIdsToKeep = Sessions.Where(pair => sessionIds.Contains(pair.Value.InternalId))
                                .Select(pair => pair.Key.SessionId)
                                .ToArray();
            Reports.ClearExcept(sessionIdsToKeep);
            // Snapshots the entries to drop before removing them, because a Dictionary cannot be
            // changed while it is being enumerated.
            var removed = SessionsById.Where(pair => !sessionIds.Contains(pair.Key))
                .ToArray();
            foreach (var pair in removed)
            {
                Session removedSession;
                // Each dropped session is removed from the main index through its own Id and from
                // the Guid index through its key.
                Sessions.TryRemove(pair.Value.Id, out removedSession);
                SessionsById.Remove(pair.Key);
            }
            // Matches notifications that have no AttachedApplicationsStatus, name a changed
            // session, and point to a session outside the kept list. Notifications with no
            // ChangedSessionId are not matched.
            Notifications.LastNotifications = Notifications.LastNotifications.ClearMatches(notification => notification.AttachedApplicationsStatus == null && notification.ChangedSessionId != null && !sessionIds.Contains(notification.ChangedSessionId.Value));
        }
    }
}
