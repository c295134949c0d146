/*
 * Groups Cosmos requests by the consistency level in their request headers, with one aggregation
 * bucket per level. AddRequest finds or creates the bucket and aggregates the request into it,
 * GetReportSnapshot reads every bucket in level order, and ClearExcept prunes aggregations by
 * session id and drops any level left empty, while Clear empties the whole report.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class RequestsByConsistencyLevelReport
    {
        /// <summary>
        /// Keyed by the level's string form, so each distinct level value gets exactly one bucket.
        /// </summary>
        private readonly ConcurrentDictionary<string, ConsistencyLevelRequests> requestsByConsistencyLevel =
            new ConcurrentDictionary<string, ConsistencyLevelRequests>();

        public void AddRequest(CosmosRequestOperation request)
        {
            var consistencyLevel = request.RequestHeaders.ConsistencyLevel.ToString();
            // The bucket's session id comes from the request that creates it; later requests at
            // the same level, from any session, never change it.
            var consistencyLevelRequests = requestsByConsistencyLevel.GetOrAdd(consistencyLevel,
                x => new ConsistencyLevelRequests(x, request.SessionId.SessionId));
            consistencyLevelRequests.AddRequest(request);
        }

        public IEnumerable<ConsistencyLevelRequestSnapshot> GetReportSnapshot()
        {
            return requestsByConsistencyLevel.Values
                .OrderBy(x => x.ConsistencyLevel) //always performed in stable order
                .Select(levelRequests => new ConsistencyLevelRequestSnapshot
                {
                    ConsistencyLevel = levelRequests.ConsistencyLevel,
                    SessionId = levelRequests.SessionId,
                    Requests = levelRequests.GetRequestsSnapshot()
                })
                .ToArray();
        }

        public void Clear()
        {
            requestsByConsistencyLevel.Clear();
        }

        public void ClearExcept(string[] sessionIds)
        {
            // Works on a ToArray copy so that removing pairs does not disturb the enumeration; a
            // level is removed once its bucket reports that nothing remains.
            requestsByConsistencyLevel.ToArray()
                .Where(pair => !pair.Value.ClearExcept(sessionIds))
                .ForEach(pair => requestsByConsistencyLevel.TryRemove(pair.Key, out var _));
        }

        private class ConsistencyLevelRequests
        {
            private readonly Dictionary<CosmosRequestOperation, RequestAggregation> requests =
                new Dictionary<CosmosRequestOperation, RequestAggregation>();

            public ConsistencyLevelRequests(string consistencyLevel, string sessionId)
            {
                ConsistencyLevel = consistencyLevel;
                SessionId = sessionId;
            }

            public string ConsistencyLevel { get; private set; }
            public string SessionId { get; private set; }

            public void AddRequest(CosmosRequestOperation request)
            {
                requests.AggregateRequest(request);
            }

            public List<RequestAggregationSnapshot> GetRequestsSnapshot()
            {
                return RequestSnapshotUtils.CreateSnapshot(requests);
            }

            public bool ClearExcept(string[] sessionIds)
            {
                // For example, a bucket with three aggregations where two return false keeps one
                // and returns true; if all three return false it returns false, and the outer
                // ClearExcept then removes the whole level.
                foreach (var item in requests.ToArray()
                    .Where(pair => !pair.Value.ClearExcept(sessionIds)))
                {
                    requests.Remove(item.Key);
                }
                return requests.Count > 0;
            }
        }
    }
}
