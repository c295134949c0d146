using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.Appender;
using log4net;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class NotificationsBridge
	{
		/// <summary>
		/// Passed as the capacity to EnqueueMaxCapacity on every enqueue below.
		/// </summary>
		private const int MaxBackendNotifications = 100000;

		private readonly ILog log = LogManager.GetLogger(typeof(NotificationsBridge));
		private ConcurrentQueue<BackendNotification> lastNotifications;

		public NotificationsBridge(ReactiveModelBuilder modelBuilder)
		{
			ModelBuilder = modelBuilder;
		}

		private ReactiveModelBuilder ModelBuilder { get; set; }

		public event Action ShutdownAndOutputReport = () => { };

		public long NotificationsEtag { get; set; }

		public ConcurrentQueue<BackendNotification> LastNotifications
		{
			// The queue is created on first read, and the setter can swap it out entirely.
			get { return lastNotifications ?? (lastNotifications = new ConcurrentQueue<BackendNotification>()); }
			set { lastNotifications = value; }
		}

		public BackendNotification GetBackendNotificationsSinceLastRequest(long etag)
		{
			var currentNotificationEtag = NotificationsEtag;

			// An etag ahead of the counter gets an empty reply carrying the current etag, with an
			// empty status array rather than null.
			if (etag > currentNotificationEtag)
				return new BackendNotification
				{
					Etag = currentNotificationEtag,
					AttachedApplicationsStatus = new ApplicationInstanceInformation[0]
				};
			try
			{
				// Materialized once so that every merge step below works on the same snapshot of
				// the concurrent queue.
				List<BackendNotification> notifications = NotificationsAfterEtag(etag).ToList();
				// Merge rules: OpenFileInfo is taken from the last entry that has one,
				// BringApplicationToFront is set if any entry set it, and session ids are
				// de-duplicated. Statements are de-duplicated by StatementId only, then ordered by
				// session and position. For example, if entries with etags 5, 6 and 7 are read,
				// Etag is 7. If nothing is read, it stays at the current counter.
				return new BackendNotification
				{
					OpenFileInfo = notifications.Select(notification => notification.OpenFileInfo).LastOrDefault(
						openFileInfo => openFileInfo != null),
					BringApplicationToFront = notifications.Any(notification => notification.BringApplicationToFront),
					ChangedSessions = notifications.Where(notification => notification.ChangedSessionId.HasValue).Select(
						notification => notification.ChangedSessionId.Value).Distinct().Select(sessionId =>
						{
							// Sessions no longer in SessionsById become null and are filtered out.
							Session session;
							if (ModelBuilder.SessionsById.TryGetValue(sessionId, out session))
								return session;
							return null;
						}).Where(session => session != null).ToArray(),
					ChangedStatements = notifications
						.Where(notification => notification.ChangedStatementId != null)
						.Select(notification => notification.ChangedStatementId)
						.DistinctBy(statement => statement.StatementId)
						.Select(SelectStatement)
						.Where(statement => statement != null)
						.OrderBy(statement => statement.InternalSessionId)
						.ThenBy(statement => statement.Position)
						.ToArray(),
					AttachedApplicationsStatus =
						DistinctAttachedApplicationsStatus(
							notifications.Where(notification => notification.AttachedApplicationsStatus != null)
							             .SelectMany(notification => notification.AttachedApplicationsStatus)
							             .ToArray())
						.ToArray(),
					Etag = notifications.Count == 0 ? currentNotificationEtag : notifications[notifications.Count - 1].Etag,
				};
			}
			catch (Exception e)
			{
				log.Error("Error when building backend notification. " + e);
				// Rethrown after logging, so the caller still sees the failure.
				throw;
			}
		}

		/// <summary>
		/// Returns null when either the session or the statement is no longer known, and
		/// ChangedStatements drops those.
		/// </summary>
		private Statement SelectStatement(SessionStatementId statement)
		{
			Session session;
			if (ModelBuilder.SessionsById.TryGetValue(statement.SessionId, out session) == false)
				return null;
			Statement result;
			session.StatementsById.TryGetValue(statement.StatementId, out result);
			return result;
		}

		private IEnumerable<ApplicationInstanceInformation> DistinctAttachedApplicationsStatus(
			ApplicationInstanceInformation[] applications)
		{
			// Keeps the latest status for each application Id. A latest status that is detached
			// survives only if it was that application's only entry. So an attach followed by a
			// detach yields nothing, while a lone detach is still reported.
			foreach (var lastStatus in from application in applications
			                     group application by application.Id
				                     into applicationGroup
				                     let last = applicationGroup.Last()
				                     where last.IsDetached == false ||
				                           applicationGroup.Count() == 1
				                     select last)
			{
				yield return lastStatus;
			}
		}

		private IEnumerable<BackendNotification> NotificationsAfterEtag(long etag)
		{
			// Includes entries whose etag equals the argument, sorted ascending and capped at
			// 1024.
			return (from notification in LastNotifications
			        where etag <= notification.Etag
			        orderby notification.Etag
			        select notification).Take(1024);
		}

		public void RaiseShutdownAndOutputReport()
		{
			ShutdownAndOutputReport();
		}

		public SessionUsageSnapshot GetSessionUsageSnapshot(Guid sessionId)
		{
			// Finds the session by a linear scan on InternalId, and returns null when there is no
			// match.
			Session session = ModelBuilder.SessionsById.FirstOrDefault(x => x.Value.InternalId == sessionId).Value;
			if (session == null)
				return null;
			var snapshot = new SessionUsageSnapshot
			{
				Duration = session.Duration ?? TimeSpan.Zero,
				EntitiesLoaded = session.EntitySnapshots.Sum(x => x.Identifiers.Count),
			};
			// Counts how often each alert appears across all of the session's statements.
			foreach (var alert in session.Statements.SelectMany(x => x.Alerts))
			{
				if (snapshot.AggregatedAlerts.ContainsKey(alert) == false)
					snapshot.AggregatedAlerts[alert] = 0;
				snapshot.AggregatedAlerts[alert] = snapshot.AggregatedAlerts[alert] + 1;
			}
			return snapshot;
		}

		public StatisticsSnapshot[] GetStatisticsSnapshots()
		{
			SessionFactoryStats[] sessionFactoryStats = ModelBuilder.CurrentStats.Values.ToArray();
			return sessionFactoryStats
				.Select(x =>
				{
					// Statistics is read as DictionaryEntry items, and each key is cast to string.
					var dictionary = x.Statistics.Cast<DictionaryEntry>().ToDictionary(entry => (string)entry.Key,
					                                                                   entry => entry.Value);
					return new StatisticsSnapshot
					{
						Name = x.Name,
						Statistics = dictionary
					};
				})
				.OrderByDescending(SumOfActiveStatistics)
				.ToArray();
		}

		/// <summary>
		/// Weight used for sorting: numeric strings and ints are added, other enumerables are
		/// skipped, and anything else goes through Convert.ToInt32 with failures ignored. For
		/// example, values {"3", 4, a list} sum to 7. Strings are checked before IEnumerable
		/// because a string is itself enumerable.
		/// </summary>
		private static int SumOfActiveStatistics(StatisticsSnapshot statisticsSnapshot)
		{
			int sum = 0;
			foreach (object val in statisticsSnapshot.Statistics.Values)
			{
				var stringValue = val as string;
				if (stringValue != null)
				{
					int numberValue;
					if (int.TryParse(stringValue, out numberValue))
					{
						sum += numberValue;
					}
					continue;
				}
				if (val is int)
				{
					sum += (int)val;
					continue;
				}
				var enumerableValue = val as IEnumerable;
				if (enumerableValue != null)
					continue;
				try
				{
					sum += Convert.ToInt32(val);
				}
				catch (Exception)
				{
				}
			}
			return sum;
		}

		public void OnSessionHaveBeenChanged(Session session)
		{
			// Pre-increment, so the first notification gets etag 1.
			LastNotifications.EnqueueMaxCapacity(new BackendNotification
			{
				ChangedSessionId = session.InternalId, 
				Etag = ++NotificationsEtag
			}, MaxBackendNotifications);
		}

		public void OnStatementHaveBeenChanged(Statement statement)
		{
			// A statement change also records its session as changed.
			LastNotifications.EnqueueMaxCapacity(new BackendNotification
			{
				ChangedStatementId = new SessionStatementId
				{
					SessionId = statement.InternalSessionId,
					StatementId = statement.InternalId
				},
				ChangedSessionId = statement.InternalSessionId, 
				Etag = ++NotificationsEtag
			}, MaxBackendNotifications);
		}

		public void RaiseBringApplicationToFront(OpenFileInfo openFileInfo)
		{
			LastNotifications.EnqueueMaxCapacity(new BackendNotification
			{
				BringApplicationToFront = true, 
				OpenFileInfo = openFileInfo,
				Etag = ++NotificationsEtag
			}, MaxBackendNotifications);
		}

		public void OnApplicationStatusChanged(ApplicationInstanceInformation instanceInformation)
		{
			// Wrapped in a one-element array, which is later merged by
			// DistinctAttachedApplicationsStatus.
			LastNotifications.EnqueueMaxCapacity(new BackendNotification
			{
				AttachedApplicationsStatus = new[] {instanceInformation}, 
				Etag = ++NotificationsEtag
			}, MaxBackendNotifications);
		}
	}
}
