/*
 * When a session closes on a thread whose identifier starts with "ASP.Net/", this sums cached
 * statements across the sessions sharing that thread. If the total reaches the configured
 * per-session cache limit, it flags the closing session's cached statements with a
 * too-many-cache-calls alert. It runs only when at least two sessions share the thread.
 */
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.SessionProcessors
{
	public class HighNumberOfCacheCallsInSameRequestShouldBeAvoided : AbstractSessionProcessor
	{
		public override void OnSessionClosed(Session session)
		{
			var threadId = session.Id.ThreadId;
			if (threadId.StartsWith("ASP.Net/") == false)
				return;

			var sessionsOnSameThread = GetSessionsOnSameThread(session);
			// A lone session on the thread is skipped; with two sessions holding 30 and 25 cached
			// statements, the sum of 55 goes on to the limit check.
			if (sessionsOnSameThread.Length <= 1)
				return;

			var cacheCount = sessionsOnSameThread.Sum(x => x.CountOfCachedStatements);

			// The limit is inclusive: a total equal to it still raises the alert.
			if (cacheCount < Configuration.MaxNumberOfCachedStatementsPerSession)
				return;

			foreach (var statement in session.Statements)
			{
				// Only statements marked Cached and not DDL, transaction or DTC transaction are
				// flagged, and only in the closing session.
				if (statement.Options.HasFlag(SqlStatementOptions.DDL) == false &&
					statement.Options.HasFlag(SqlStatementOptions.Transaction) == false &&
					statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) == false &&
					statement.Options.HasFlag(SqlStatementOptions.Cached))
				{
					statement.AcceptAlert(AlertInformation.TooManyCacheCallsInTheSameRequest);
				}
			}
		}
	}
}
