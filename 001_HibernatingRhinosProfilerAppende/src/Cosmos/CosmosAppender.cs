/*
 * Counts Cosmos requests by kind and publishes each request, and its matching response, as a JSON
 * profiler event. OnSendingRequest bumps counters, parks the request in a concurrent map keyed by
 * its Source object and publishes it. OnReceivedResponse looks up the same Source and removes it,
 * stamps the response with the request's Id and elapsed time, and publishes it. GetStatistics
 * copies the counters into a snapshot for the profiler.
 */
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.Cosmos.Integration;

namespace HibernatingRhinos.Profiler.Appender.Cosmos
{
    public class CosmosAppender : IStatisticsSource
    {
        /// <summary>
        /// Counters change only through Interlocked, so concurrent requests lose no increments;
        /// GetStatistics reads them without a lock, so one snapshot may mix values from slightly
        /// different moments.
        /// </summary>
        private int queriesExecuted;
        private int readsExecuted;
        private int createsExecuted;
        private int replaceExecuted;
        private int deletionsExecuted;
        private int batchesExecuted;
        private int requestsExecuted;

        public SessionFactoryStats[] GetStatistics()
        {
            return new[]
            {
                new SessionFactoryStats
                {
                    Name = "Requests",
                    Statistics = new System.Collections.Hashtable()
                    {
                        {"Total Requests", requestsExecuted},
                        {"Queries", queriesExecuted},
                        {"Reads", readsExecuted},
                        {"Creates", createsExecuted},
                        {"Replaces", replaceExecuted},
                        {"Deletions", deletionsExecuted},
                        {"Batches", batchesExecuted}
                    }
                }
            };
        }

        /// <summary>
        /// Requests awaiting a response, keyed by the SDK object that carried them; an entry leaves
        /// only when a response with the same source arrives.
        /// </summary>
        private ConcurrentDictionary<object, CosmosRequest> _liveRequests = new ConcurrentDictionary<object, CosmosRequest>();

        private JsonSerializer _serializer = new JsonSerializer
        {
        };

        public void OnSendingRequest(CosmosRequest request)
        {
            Interlocked.Increment(ref requestsExecuted);
            // If the same source is already pending, TryAdd returns false and the earlier request
            // stays as the one a response pairs with.
            _liveRequests.TryAdd(request.Source, request);

            // Only document requests feed the per-kind counters; other resource types count only
            // toward the total.
            if (request.ResourceType == CosmosResourceType.Document)
            {
                switch (request.RequestOperationType)
                {
                    // Patch and ReadFeed add to the total alone, as do kinds with no case here.
                    case CosmosOperationType.Patch:
                    case CosmosOperationType.ReadFeed:
                        break;
                    case CosmosOperationType.Query:
                        Interlocked.Increment(ref queriesExecuted);
                        break;
                    case CosmosOperationType.Read:
                        Interlocked.Increment(ref readsExecuted);
                        break;
                    case CosmosOperationType.Create:
                        Interlocked.Increment(ref createsExecuted);
                        break;
                    case CosmosOperationType.Replace:
                        Interlocked.Increment(ref replaceExecuted);
                        break;
                    case CosmosOperationType.Delete:
                        Interlocked.Increment(ref deletionsExecuted);
                        break;
                    case CosmosOperationType.Batch:
                        Interlocked.Increment(ref batchesExecuted);
                        break;
                }
            }

            RequestExecuted(request);
        }

        public void OnReceivedResponse(CosmosResponse response)
        {
            // A response with no pending request, or a second response for the same source, is
            // dropped without publishing.
            if (_liveRequests.TryRemove(response.RequestSource, out var request))
            {
                response.RequestId = request.Id;
                // Both times are UTC and taken at construction; a request built at 12:00:00.100
                // and a response built at 12:00:00.350 give 250 ms.
                response.Duration = response.ArrivedAt - request.CreatedAt;

                var requestJson = JsonConvert.SerializeObject(response);
                ProfilerIntegration.PublishProfilerEvent(ProfilerIntegration.WebRequestOrThreadId, CosmosLoggerNames.Response, requestJson);
            }
        }

        private void RequestExecuted(CosmosRequest request)
        {
            // Json.NET honours the DataContract attributes, so IgnoreDataMember members such as
            // CreatedAt and Source stay out of the event.
            var requestJson = JsonConvert.SerializeObject(request);
            ProfilerIntegration.PublishProfilerEvent(ProfilerIntegration.WebRequestOrThreadId, CosmosLoggerNames.Request, requestJson);
        }

        private static double Increment(ref double location1, double value)
        {
            double current = location1;
            double sum;
            do
            {
                double expected = current;
                sum = expected + value;
                current = Interlocked.CompareExchange(ref location1, sum, expected);
            }
            while (current != expected);
            return sum;
        }

    }
}
