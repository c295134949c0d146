/*
 * After each completed operation, raises one alert if its status code falls outside 200–399. 429,
 * 409, 413, 449 and 408 each get their own alert, and every other such code gets a general alert.
 */
using System.Net;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.CosmosDB
{
    public class UnsuccessfulResponseStatusCode : AbstractCosmosOperationProcessor
    {
        public override void AfterSendingRequest(ModelBuilding.Cosmos.CosmosSession session,
            ModelBuilding.Cosmos.CosmosRequestOperation operation)
        {
        }

        public override void AfterResponseCompleted(ModelBuilding.Cosmos.CosmosSession session,
            ModelBuilding.Cosmos.CosmosRequestOperation operation)
        {
            if (IsSuccessStatusCode(operation.StatusCode))
                return;

            // The checks run in order and each branch raises a single alert, so an unsuccessful
            // response never gets more than one alert from here.
            if (operation.StatusCode == (HttpStatusCode)429)
            {
                operation.AcceptAlert(AlertInformation.Cosmos.RequestRateTooLargeStatusCode);
            }else if (operation.StatusCode == HttpStatusCode.Conflict)
            {
                operation.AcceptAlert(AlertInformation.Cosmos.ConflictStatusCode);
            }
            else if (operation.StatusCode == HttpStatusCode.RequestEntityTooLarge)
            {
                operation.AcceptAlert(AlertInformation.Cosmos.EntityTooLargeStatusCode);
            }
            else if (operation.StatusCode == (HttpStatusCode)449)
            {
                operation.AcceptAlert(AlertInformation.Cosmos.RetryWithStatusCode);
            }
            else if (operation.StatusCode == HttpStatusCode.RequestTimeout)
            {
                operation.AcceptAlert(AlertInformation.Cosmos.RequestTimeoutStatusCode);
            }
            else
            {
                operation.AcceptAlert(AlertInformation.Cosmos.NonSuccessfulResponseStatusCode);
            }
        }

        /// <summary>
        /// The range is inclusive, so 3xx codes count as success, while codes below 200, such as 0
        /// or 1xx, do not.
        /// </summary>
        public static bool IsSuccessStatusCode(HttpStatusCode statusCode)
        {
            return (int)statusCode >= 200 && (int)statusCode <= 399;
        }
    }
}
