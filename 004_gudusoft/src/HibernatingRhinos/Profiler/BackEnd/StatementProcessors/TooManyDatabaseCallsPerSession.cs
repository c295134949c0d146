/*
 * Alerts when a session's count of standard database statements reaches the configured maximum,
 * skipping statements that are transaction control, cached or DDL.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using Messages;
	using ModelBuilding;

	internal class TooManyDatabaseCallsPerSession : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
				statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Cached) ||
				statement.Options.HasFlag(SqlStatementOptions.DDL))
				return;
			// The session-wide count decides, not anything about this statement, and a count equal
			// to the maximum already alerts.
			if (session.CountOfStandardDatabaseStatements < Configuration.MaxNumberOfStatementsPerSession)
				return;

			statement.AcceptAlert(AlertInformation.TooManyDatabaseCalls);
		}
	}
}
