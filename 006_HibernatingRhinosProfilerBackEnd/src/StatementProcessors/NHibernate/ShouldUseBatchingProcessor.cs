/*
 * Runs as each statement is attached to a session. It flags repeated write statements with a
 * large-number-of-writes alert once the session holds enough statements with the same raw SQL.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	public class ShouldUseBatchingProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// Selects, transaction, cached and DDL statements are ignored. So is any statement
			// whose SQL contains "select" anywhere in any case, such as an INSERT with a subquery.
			if (statement.IsSelectStatement ||
				statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
				statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Cached) ||
				statement.Options.HasFlag(SqlStatementOptions.DDL) ||
				statement.RawSql.IndexOf("select", StringComparison.InvariantCultureIgnoreCase) != -1)
				return;

			// The check happens on each attach, so copies attached before the limit was reached
			// get no alert from this processor.
			if (session.GetCountOfStatementsByRawSql(statement.RawSql) < Configuration.MaxRepeatedStatementsForUsingStatementBatching)
				return;

			statement.AcceptAlert(AlertInformation.LargeNumberOfWrites);
		}
	}
}
