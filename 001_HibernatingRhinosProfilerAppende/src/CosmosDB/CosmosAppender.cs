/*
 * Counts Cosmos DB requests for the profiler's statistics view and publishes each request and its
 * matching response as JSON profiler events. OnSendingRequest raises the counters, parks the
 * request in a concurrent map keyed by its Source object and publishes it as "Cosmos.Request".
 * OnReceivedResponse then removes the request with the same source, stamps the response with that
 * request's id and elapsed time, and publishes it as "Cosmos.Response". Counters change only
 * through Interlocked, so hooks on several threads can report at the same time.
 */
using System.Collections.Concurrent;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using Newtonsoft.Json;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB
{
    public class CosmosAppender : IStatisticsSource
    {
        /// <summary>
        /// Running totals read by GetStatistics; requestsExecuted counts every request, while each
        /// of the others counts only document requests of one operation type.
        /// </summary>
        private int queriesExecuted;
        private int readsExecuted;
        private int createsExecuted;
        private int replaceExecuted;
        private int deletionsExecuted;
        private int batchesExecuted;
        private int requestsExecuted;
        /// <summary>
        /// In-flight requests keyed by the object passed as the request's Source and later as the
        /// response's RequestSource. A second request with a key already present is not stored, so
        /// a response with that key pairs with the first request.
        /// </summary>
        private ConcurrentDictionary<object, CosmosRequest> _liveRequests = new ConcurrentDictionary<object, CosmosRequest>();

        public SessionFactoryStats[] GetStatistics()
        {
            // Etag repeats the total request count, so it changes with every request sent.
            return new[]
            {
                new SessionFactoryStats()
                {
                    Name = "Requests",
                    Statistics = new System.Collections.Hashtable()
                    {
                        { "Total Requests", requestsExecuted },
                        { "Queries", queriesExecuted },
                        { "Reads", readsExecuted },
                        { "Creates", createsExecuted },
                        { "Replaces", replaceExecuted },
                        { "Deletions", deletionsExecuted },
                        { "Batches", batchesExecuted },
                    },
                    Etag = requestsExecuted
                }
            };
        }

        public void OnSendingRequest(CosmosRequest request)
        {
            Interlocked.Increment(ref requestsExecuted);

            _liveRequests.TryAdd(request.Source, request);

            // Only document requests are split by operation. A request of any other resource type,
            // or with an operation type not listed below such as Invalid, raises only the total.
            if (request.ResourceType == CosmosResourceType.Document)
            {
                switch (request.RequestOperationType)
                {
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
            // A response whose source has no live request, such as one already answered, is
            // dropped without an event.
            if (_liveRequests.TryRemove(response.RequestSource, out var request))
            {
                response.RequestId = request.Id;
                // Both timestamps are UtcNow taken in the constructors, so a request built at t
                // and a response built 250 ms later give a Duration of 250 ms.
                response.Duration = response.ArrivedAt - request.CreatedAt;

                // Newtonsoft honours the DataContract attributes, so only DataMember members such
                // as RequestId and Duration are written, not ArrivedAt or RequestSource.
                var payload = JsonConvert.SerializeObject(response);

                ProfilerIntegration.PublishProfilerEvent(
                    ProfilerIntegration.WebRequestOrThreadId,
                    "Cosmos.Response",
                    payload);
            }
        }

        private void RequestExecuted(CosmosRequest request)
        {
            var payload = JsonConvert.SerializeObject(request);

            ProfilerIntegration.PublishProfilerEvent(
                ProfilerIntegration.WebRequestOrThreadId,
                "Cosmos.Request",
                payload);
        }

        private static double Increment(ref double location1, double value)
        {
            double current = location1;
            double expected;
            double sum;
            do
            {
                expected = current;
                sum = expected + value;
                current = Interlocked.CompareExchange(ref location1, sum, expected);
            }
            while (current != expected);

            return sum;
        }
    }
}
