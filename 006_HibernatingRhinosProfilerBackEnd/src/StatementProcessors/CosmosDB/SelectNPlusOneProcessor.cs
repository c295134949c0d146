/*
 * Right after a query is sent, flags it if the same query text has already been sent repeatedly in
 * the session.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.CosmosDB
{
    public class SelectNPlusOneProcessor : AbstractCosmosOperationProcessor
    {
        public override void AfterSendingRequest(CosmosSession session, CosmosRequestOperation operation)
        {
            if (operation.OperationType != Appender.CosmosDB.Integration.CosmosOperationType.Query)
                return;

            // Counts session statements by exact RawSql. The alert is raised only when the count
            // exceeds the configured maximum, so with a maximum of 10, a count of 11 is flagged.
            if (session.GetCountOfStatementsByRawSql(operation.RawSql) <= Configuration.MaxRepeatedStatementsForSelectNPlusOne)
                return;

            operation.AcceptAlert(AlertInformation.SelectNPlusOne);
        }

        public override void AfterResponseCompleted(CosmosSession session, CosmosRequestOperation operation)
        {
        }
    }
}
