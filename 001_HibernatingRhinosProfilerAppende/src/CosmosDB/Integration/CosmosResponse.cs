/*
 * Serializable description of a Cosmos DB response, whose headers carry request charge, item
 * count, continuation token and query metrics. CosmosAppender fills RequestId and Duration from
 * the matched request before publishing it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    [DataContract]
    public class CosmosResponse
    {
        [DataMember]
        public CosmosResponseHeaders Headers = new CosmosResponseHeaders();

        [DataMember]
        public HttpStatusCode StatusCode;

        [DataMember]
        public string StatusDescription;

        [DataMember]
        public Guid RequestId { get; set; }

        /// <summary>
        /// Not serialized. It must be the same object the request carried as Source, or the
        /// appender drops the response.
        /// </summary>
        [IgnoreDataMember]
        public object RequestSource { get; set; }

        [DataMember]
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Captured at construction and used as the end point of Duration.
        /// </summary>
        [IgnoreDataMember]
        public DateTime ArrivedAt { get; } = DateTime.UtcNow;

        [DataMember]
        public CosmosClientDiagnosticStatistics ClientDiagnosticStatistics { get; set; }
    }

    // Connector response header: https://github.com/Azure/azure-cosmos-dotnet-v3/blob/master/Microsoft.Azure.Cosmos/src/Headers/ResponseHeaders.cs
    [DataContract]
    public class CosmosResponseHeaders
    {
        [DataMember]
        public double? RequestCharge { get; set; }

        // Request.Headers.MaxItemCount & Response.ItemCount to get amount of records in a result for fetch queries

        [DataMember]
        public long? ItemsCount { get; set; }

        [DataMember]
        public string ContinuationToken { get; set; }

        [DataMember]
        public QueryMetrics QueryMetrics { get; set; }
    }

    [DataContract]
    public class QueryMetrics
    {
        /// <summary>
        /// Metrics text, named statistics and an index utilization ratio, each optional.
        /// </summary>
        [DataMember]
        public string QueryMetricsText { get; set; }

        [DataMember]
        public Dictionary<string, string> AllStats { get; set; }

        [DataMember]
        public double? IndexUtilizationRatio { get; set; }
    }
}
