/*
 * Groups incoming Cosmos request operations into per-request aggregations and reports the most
 * expensive ones. AddRequest finds or creates the aggregation for an operation in a concurrent
 * dictionary and adds the operation to it. GetReportSnapshot ranks the aggregations twice, once by
 * average duration and once by average request charge, and copies the top entries into snapshots.
 * ClearExcept keeps only data from the given sessions and drops aggregations that have nothing
 * left.
 */
using System.Collections.Concurrent;
using System;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class ExpensiveRequestsReport
    {
        /// <summary>
        /// The dictionary is built without a custom comparer, so keys match through
        /// CosmosRequestOperation's own equality and hash code.
        /// </summary>
        private readonly ConcurrentDictionary<CosmosRequestOperation, RequestAggregation> requestsLookup = new ConcurrentDictionary<CosmosRequestOperation, RequestAggregation>();

        public ExpensiveRequestsSnapshot GetReportSnapshot()
        {
            // The count is 5% of the distinct aggregations, rounded up, with a floor of 5. For
            // example, 100 aggregations give ceil(5.0) = 5, 300 give 15, and 0 give 0, which the
            // floor raises to 5.
            var totalNumberOfIndividualRequests = (int)Math.Ceiling(requestsLookup.Count / 20.0);
            var numberOfRequestsToTake = Math.Max(totalNumberOfIndividualRequests, 5);
            // Aggregations with no known duration yet are skipped. This means a list can be
            // shorter than the take count even when enough aggregations exist.
            var expensiveRequestsByDuration = requestsLookup.Values
                .Where(x => x.AverageDuration != null)
                .OrderByDescending(agg => agg.AverageDuration)
                .Select(agg => new RequestAggregationSnapshot()
                {
                    AverageDuration = agg.AverageDuration,
                    Count = agg.Count,
                    FormattedRequestInfo = agg.FormattedRequestInfo,
                    ShortRequestInfo = agg.ShortRequestInfo,
                    Body = agg.Body,
                    AverageRequestCharge = agg.AverageRequestCharge,
                    RequestType = agg.RequestType,
                    RelatedSessions = agg.RelatedSessions.ToArray()
                })
                .Take(numberOfRequestsToTake) // We take the 5% most expensive requests, but at least 5
                .ToArray();

            // The same projection as above, ranked by average request charge instead of duration.
            // Entries with no charge are excluded.
            var expensiveRequestsByRequestCharge = requestsLookup.Values
                .Where(x => x.AverageRequestCharge != null)
                .OrderByDescending(agg => agg.AverageRequestCharge)
                .Select(agg => new RequestAggregationSnapshot()
                {
                    AverageDuration = agg.AverageDuration,
                    Count = agg.Count,
                    FormattedRequestInfo = agg.FormattedRequestInfo,
                    ShortRequestInfo = agg.ShortRequestInfo,
                    AverageRequestCharge = agg.AverageRequestCharge,
                    Body = agg.Body,
                    RequestType = agg.RequestType,
                    RelatedSessions = agg.RelatedSessions.ToArray()
                })
                .Take(numberOfRequestsToTake) // We take the 5% most expensive requests, but at least 5
                .ToArray();

            return new ExpensiveRequestsSnapshot()
            {
                ExpensiveRequestsByDuration = expensiveRequestsByDuration,
                ExpensiveRequestsByRequestCharge = expensiveRequestsByRequestCharge,
            };
        }

        public void AddRequest(CosmosRequestOperation request)
        {
            // Under contention GetOrAdd may run the factory more than once, but only one
            // aggregation is stored and returned. Every caller then adds its request to that
            // stored aggregation.
            var requestAggregation = requestsLookup.GetOrAdd(request, x => new RequestAggregation(request));
            requestAggregation.AddRequest(request);
        }

        public void Clear()
        {
            requestsLookup.Clear();
        }

        public void ClearExcept(string[] sessionIds)
        {
            // Iterating a ToArray copy lets entries be removed during the loop. An aggregation is
            // dropped when its own ClearExcept returns false, meaning no durations remain for the
            // kept sessions.
            requestsLookup
                .ToArray()
                .Where(pair => pair.Value.ClearExcept(sessionIds) == false)
                .ForEach(pair => requestsLookup.TryRemove(pair.Key, out _));
        }
    }
}
