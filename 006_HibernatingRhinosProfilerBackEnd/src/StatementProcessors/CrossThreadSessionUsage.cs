/*
 * Flags a statement that runs on a thread other than the one recorded for its session, unless the
 * statement or its session is in a transaction or a distributed transaction.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	public class CrossThreadSessionUsage : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
				statement.Options.HasFlag(SqlStatementOptions.DtcTransaction))
				return;
			// Compares the thread id in the session's id with the one in the statement's session
			// id.
			if (session.Id.ThreadId == statement.SessionId.ThreadId)
				return;
			if (session.IsInDtcTransaction)
				return;
			statement.AcceptAlert(AlertInformation.CrossThreadSessionUsage);
		}
	}
}
