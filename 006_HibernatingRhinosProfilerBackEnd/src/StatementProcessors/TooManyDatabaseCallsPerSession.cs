/*
 * Warns when a session's count of standard database statements has reached the configured
 * per-session maximum.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	public class TooManyDatabaseCallsPerSession : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// Transactional, distributed-transaction, cached and DDL statements are never flagged.
			if (statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
				statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Cached) ||
				statement.Options.HasFlag(SqlStatementOptions.DDL))
				return;

			// The threshold is inclusive: with a maximum of 30, a count of 29 returns early and a
			// count of 30 raises the alert.
			if(session.CountOfStandardDatabaseStatements < Configuration.MaxNumberOfStatementsPerSession)
				return;
			statement.AcceptAlert(AlertInformation.TooManyDatabaseCalls);
		}
	}
}
