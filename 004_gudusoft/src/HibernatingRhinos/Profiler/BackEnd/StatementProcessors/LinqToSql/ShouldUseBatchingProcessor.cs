/*
 * Raises a LargeNumberOfWrites alert on write statements that repeat too often in one session.
 * Selects, statements with transaction or DTC options, and cached statements are skipped.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.LinqToSql
{
    class ShouldUseBatchingProcessor : AbstractStatementProcessor
    {
        public override void AfterAttachingToSession(Session session, Statement statement)
        {
            if (statement.IsSelectStatement || 
                statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
                statement.Options.HasFlag(SqlStatementOptions.DtcTransaction) ||
                statement.Options.HasFlag(SqlStatementOptions.Cached))
                return;

            // With a configured maximum of 10, a write whose raw SQL occurs fewer than 10 times in
            // the session returns early. Once the count reaches 10, each attached statement is
            // alerted.
            if (session.GetCountOfStatementsByRawSql(statement.RawSql) < Configuration.MaxRepeatedStatementsForUsingStatementBatching)
                return;

            statement.AcceptAlert(AlertInformation.LargeNumberOfWrites);
        }
    }
}
