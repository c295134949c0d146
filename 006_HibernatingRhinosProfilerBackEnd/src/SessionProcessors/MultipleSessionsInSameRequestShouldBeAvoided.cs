/*
 * Flags a closing session's statements when it ran on an "ASP.Net/" thread alongside at least one
 * other session. Each ordinary statement gets a multiple-sessions-in-the-same-request alert.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.SessionProcessors
{
	public class MultipleSessionsInSameRequestShouldBeAvoided : AbstractSessionProcessor
	{
		public override void OnSessionClosed(Session session)
		{
			var threadId = session.Id.ThreadId;
			if (threadId.StartsWith("ASP.Net/") == false)
				return;

			var sessionsOnSameThread = GetSessionsOnSameThread(session);
			if (sessionsOnSameThread.Length <= 1)
				return;

			foreach (var statement in session.Statements)
			{
				// Warning-flagged, DDL and transaction statements are skipped, so only ordinary
				// statements carry the alert.
				if (statement.Options.HasFlag(SqlStatementOptions.Warning) == false &&
					statement.Options.HasFlag(SqlStatementOptions.DDL) == false &&
					statement.IsTransaction == false)
				{
					statement.AcceptAlert(AlertInformation.MultipleSessionsInTheSameRequest);
				}
			}
		}
	}
}
