/*
 * Suggests batching when the same write statement recurs within a session, with repeats counted by
 * identical raw SQL text.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	using System;
	using Messages;
	using ModelBuilding;

	internal class ShouldUseBatchingProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// Reads, transaction control, cached and DDL statements are skipped. So is any SQL
			// containing "select" anywhere, in any case, such as INSERT ... SELECT.
			if(statement.IsSelectStatement ||
				statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
				statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Cached) ||
				statement.Options.HasFlag(SqlStatementOptions.DDL) ||
				statement.RawSql.IndexOf("select", StringComparison.InvariantCultureIgnoreCase) != -1)
				return;

			// Only counts below the configured maximum pass, so a count equal to it already raises
			// the alert.
			if (session.GetCountOfStatementsByRawSql(statement.RawSql) < Configuration.MaxRepeatedStatementsForUsingStatementBatching)
				return;

			statement.AcceptAlert(AlertInformation.LargeNumberOfWrites);
		}
	}
}
