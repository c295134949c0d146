/*
 * Raises partition key alerts for document operations once their response has completed. A missing
 * partition key header gives a query alert or an explicit-key alert, depending on operation type.
 * A key that the client diagnostics report as extracted also gives the explicit-key alert.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.CosmosDB
{
    public class FavorOperationsWithPartitionKey : AbstractCosmosOperationProcessor
    {
        public override void AfterSendingRequest(CosmosSession session, CosmosRequestOperation operation)
        {
        }

        public override void AfterResponseCompleted(CosmosSession session, CosmosRequestOperation operation)
        {
            if (operation.ResourceType != Appender.CosmosDB.Integration.CosmosResourceType.Document)
                return;

            if (operation.RequestHeaders.PartitionKey == null)
            {
                if (operation.OperationType == Appender.CosmosDB.Integration.CosmosOperationType.Query)
                    operation.AcceptAlert(AlertInformation.Cosmos.FavorQueriesWithPartitionKey);
                else
                    operation.AcceptAlert(AlertInformation.Cosmos.ProvidePartitionKeyExplicitly);

                return;
            }

            // WasPartitionExtractedKey is compared to true, so both null and false raise nothing;
            // a present header with no diagnostics also raises nothing.
            if (operation.ClientDiagnosticStatistics != null && operation.ClientDiagnosticStatistics.WasPartitionExtractedKey == true)
                operation.AcceptAlert(AlertInformation.Cosmos.ProvidePartitionKeyExplicitly);
        }
    }
}
