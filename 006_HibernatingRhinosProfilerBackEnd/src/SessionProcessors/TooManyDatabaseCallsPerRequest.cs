/*
 * On closing a session from an "ASP.Net/" thread shared with other sessions, this totals the
 * standard database statements of those sessions. If the total reaches the configured per-session
 * statement limit, it marks the closing session's statements with a too-many-database-calls alert.
 */
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.SessionProcessors
{
	public class TooManyDatabaseCallsPerRequest : AbstractSessionProcessor
	{
		public override void OnSessionClosed(Session session)
		{
			var threadId = session.Id.ThreadId;
			if (threadId.StartsWith("ASP.Net/") == false)
				return;

			var sessionsOnSameThread = GetSessionsOnSameThread(session);
			if (sessionsOnSameThread.Length <= 1)
				return;

			// With sessions of 12 and 9 statements the total is 21, which alerts if the limit is
			// 21 or less.
			var count = sessionsOnSameThread.Sum(x => x.CountOfStandardDatabaseStatements);

			if (count < Configuration.MaxNumberOfStatementsPerSession)
				return;

			foreach (var statement in session.Statements)
			{
				// Cached and transaction statements are not flagged.
				if (statement.Options.HasFlag(SqlStatementOptions.Cached) == false &&
					statement.IsTransaction == false)
				{
					statement.AcceptAlert(AlertInformation.TooManyDatabaseCallsInTheSameRequest);
				}
			}
		}
	}
}
