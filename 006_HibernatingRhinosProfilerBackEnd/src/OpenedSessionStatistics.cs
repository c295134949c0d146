/*
 * Holds one statistics snapshot per session Guid behind a reader-writer lock, so reads can run
 * together while writes are exclusive. UpdateStatistics rebuilds a session's counts from all of
 * its statements and replaces the old entry, and RemoveClosedSessionStatistics drops the entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public class OpenedSessionStatistics
	{
		private readonly ReaderWriterLockSlim statisticsLock = new ReaderWriterLockSlim();
        private readonly IDictionary<Guid, ISessionStatistics> statistics = new Dictionary<Guid, ISessionStatistics>();

		public OpenedSessionStatistics()
		{
			statistics = new Dictionary<Guid, ISessionStatistics>();
		}

		public IEnumerable<ISessionStatistics> GetListOfStatistics()
		{
			statisticsLock.EnterReadLock();
			try
			{
				// The copy is made inside the read lock, so callers enumerate a snapshot that
				// later writes cannot change.
				return statistics.Values.ToList();//thread safe
			}
			finally
			{
				statisticsLock.ExitReadLock();
			}
		}

		public void UpdateStatistics(SessionInformation sessionInformation)
		{
			statisticsLock.EnterWriteLock();
			try
			{
				// The existing entry is removed first because Dictionary.Add throws on a duplicate
				// key.
				if (statistics.ContainsKey(sessionInformation.Id))
				{
					statistics.Remove(sessionInformation.Id);
				}

				statistics.Add(sessionInformation.Id, CreateSessionStatistics(sessionInformation));
			}
			finally
			{
				statisticsLock.ExitWriteLock();
			}
		}

		private static ISessionStatistics CreateSessionStatistics(SessionInformation session)
		{
			var sessionStatistics = new SessionStatistics
			{
				SessionId = session.Id,
				Name = session.Name
			};
			foreach (var statement in session.Statements)
			{
				// Plain statements exclude cached and transaction statements. A statement that is
				// both cached and a transaction adds to both of those counters.
				if (statement.IsTransaction == false && statement.IsCached == false)
                    sessionStatistics.NumberOfStatements++;

                if (statement.IsCached) sessionStatistics.NumberOfCachedStatements++;

                if (statement.IsTransaction) sessionStatistics.NumberOfTransactionsStatements++;

			    // Each flag is set once, and after that its alert scan is skipped.
			    if (sessionStatistics.HasSuggestions == false &&
			        statement.Alerts.Any(x => x.Severity == Severity.Suggestion))
			        sessionStatistics.HasSuggestions = true;

                if (sessionStatistics.HasWarnings == false &&
                    statement.Alerts.Any(x => x.Severity == Severity.Warning))
                    sessionStatistics.HasWarnings = true;
			}

		    return sessionStatistics;
		}

		public void RemoveClosedSessionStatistics(Guid sessionId)
		{
			statisticsLock.EnterWriteLock();
			try
			{
				statistics.Remove(sessionId);
			}
			finally
			{
				statisticsLock.ExitWriteLock();
			}
		}
	}
}
