/*
 * Pairs a consistency level string and a session id with the aggregated request snapshots recorded
 * for that pair.
 */
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class ConsistencyLevelRequestSnapshot
    {
        public string ConsistencyLevel { get; set; }
        public string SessionId { get; set; }
        public List<RequestAggregationSnapshot> Requests { get; set; }
    }
}
