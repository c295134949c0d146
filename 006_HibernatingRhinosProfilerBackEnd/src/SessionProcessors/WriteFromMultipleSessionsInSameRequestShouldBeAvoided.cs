/*
 * When a session closes on a thread whose id starts with "ASP.Net/", it checks whether another
 * session on that thread has also written. If so, every write statement of the closing session
 * gets the multiple-write-sessions alert.
 */
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.SessionProcessors
{
	public class WriteFromMultipleSessionsInSameRequestShouldBeAvoided : AbstractSessionProcessor
	{
        public override void OnSessionClosed(Session session)
		{
			var threadId = session.Id.ThreadId;
			if (threadId.StartsWith("ASP.Net/") == false)
			{
				return;
			}

			var sessionsOnSameThread = GetSessionsOnSameThread(session);
			// The ReferenceEquals filter below shows this list includes the closing session, so at
			// least two sessions are needed.
			if (sessionsOnSameThread.Length <= 1)
			{
				return;
			}


			var writeStatements = session.Statements
				.Where(IsWriteStatement)
				.ToArray();

			if (writeStatements.Length == 0)
			{
				return;
			}

			if (sessionsOnSameThread.Any(
				x => ReferenceEquals(x, session) == false && x.Statements.Any(
					 IsWriteStatement)) == false)
			{
				return;// no additional writes from multiple sessions
			}


			foreach (var writeStatement in writeStatements)
			{
				writeStatement.AcceptAlert(AlertInformation.MultipleWriteSessionsInTheSameRequest);
			}
		}

	    /// <summary>
	    /// Any statement that is not cached, a warning, a transaction or a select counts as a
	    /// write.
	    /// </summary>
	    private bool IsWriteStatement(Statement statement)
	    {
	        return statement.Options.HasFlag(SqlStatementOptions.Cached) == false
	               && statement.Options.HasFlag(SqlStatementOptions.Warning) == false
	               && statement.IsTransaction == false
	               && statement.IsSelectStatement == false;
	    }
	}
}
