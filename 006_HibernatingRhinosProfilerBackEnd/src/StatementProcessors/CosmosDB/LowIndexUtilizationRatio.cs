/*
 * After a query completes, flags it if its reported index utilization ratio is below the
 * configured minimum, choosing between a zero-ratio alert and a low-ratio alert.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.CosmosDB
{
    public class LowIndexUtilizationRatio : AbstractCosmosOperationProcessor
    {
        public override void AfterSendingRequest(CosmosSession session, CosmosRequestOperation operation)
        {
        }

        public override void AfterResponseCompleted(CosmosSession session, CosmosRequestOperation operation)
        {
            if (operation.OperationType != Appender.CosmosDB.Integration.CosmosOperationType.Query)
                return;

            // If the response has no metrics, or the ratio never parsed as a double, the pattern
            // fails and nothing is raised.
            if (operation.ResponseHeaders?.QueryMetrics?.IndexUtilizationRatio is double indexUtilizationRatio &&
                indexUtilizationRatio < Configuration.MinIndexUtilizationRatio)
            {
                // A null ItemsCount compares false, so queries that returned no items are not
                // flagged however low the ratio.
                if (operation.ResponseHeaders?.ItemsCount > 0)
                {
                    // Ratios at or below double.Epsilon, including zero, count as zero
                    // utilization.
                    if (indexUtilizationRatio <= double.Epsilon)
                        operation.AcceptAlert(AlertInformation.Cosmos.ZeroIndexUtilizationRatio);
                    else
                        operation.AcceptAlert(AlertInformation.Cosmos.LowIndexUtilizationRatio);
                }
            }
        }
    }
}
