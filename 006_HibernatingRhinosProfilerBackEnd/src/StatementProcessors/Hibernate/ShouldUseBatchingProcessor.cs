/*
 * Raises the large-number-of-writes alert on a non-select statement that is not flagged as
 * transactional, DTC or cached, once the session holds at least the configured number of
 * statements with identical raw SQL.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	public class ShouldUseBatchingProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.IsSelectStatement ||
			    statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
			    statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
			    statement.Options.HasFlag(SqlStatementOptions.Cached))
				return;
			int statementsCount = session.GetCountOfStatementsByRawSql(statement.RawSql);
			if (statementsCount < Configuration.MaxRepeatedStatementsForUsingStatementBatching)
				return;

			statement.AcceptAlert(AlertInformation.LargeNumberOfWrites);
		}
	}
}
