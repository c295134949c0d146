/*
 * Raises LargeNumberOfWrites for a non-select statement that has none of the Transaction,
 * DtcTransaction or Cached options. It fires once the session counts at least the configured
 * number of statements with identical raw SQL.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.Messages;
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;

	internal class ShouldUseBatchingProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if(statement.IsSelectStatement || statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
				statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
				statement.Options.HasFlag(SqlStatementOptions.Cached))
				return;
			// A count equal to the limit already triggers the alert.
			if(session.GetCountOfStatementsByRawSql(statement.RawSql)  < Configuration.MaxRepeatedStatementsForUsingStatementBatching)
				return;

			statement.AcceptAlert(AlertInformation.LargeNumberOfWrites);
		}
	}
}
