/*
 * Data published for one Cosmos reply: status and response headers, plus the request Id and
 * elapsed time once CosmosAppender pairs it with its request through RequestSource.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.Appender.Cosmos.Integration
{
    [DataContract]
    public class CosmosResponse
    {
        [DataMember]
        public Guid RequestId { get; set; }

        /// <summary>
        /// Request identifier received from the BeforeSendingRequest.
        /// This object is for internal profiler use and isn't exposed in the client integration
        /// </summary>
        [IgnoreDataMember]
        public object RequestSource { get; set; }

        [DataMember]
        public HttpStatusCode StatusCode;

        [DataMember]
        public string StatusDescription;

        /// <summary>
        /// UTC time at construction; the request's CreatedAt is subtracted from it to give
        /// Duration, and it is not serialized itself.
        /// </summary>
        [IgnoreDataMember]
        public DateTime ArrivedAt { get; } = DateTime.UtcNow;

        [DataMember]
        public TimeSpan Duration { get; set; }

        [DataMember]
        public CosmosResponseHeaders Headers = new CosmosResponseHeaders();
    }

    [DataContract]
    public class CosmosResponseHeaders
    {
        /// <summary>
        /// Nullable, so a missing charge or item count serializes as null rather than zero.
        /// </summary>
        [DataMember]
        public double? RequestCharge { get; set; }

        [DataMember]
        public long? ItemsCount { get; set; }

        [DataMember]
        public string ContinuationToken { get; set; }

        [DataMember]
        public QueryMetrics QueryMetrics { get; set; }
    }

    [DataContract]
    public class Foo
    {
        [DataMember(Order = 0)]
        public int Age { get; set; }

        [DataMember(Order = 1)]
        public string FirstName { get; set; }
    }

    /// <summary>
    /// Query metrics holding one extracted ratio plus the raw statistics as name-value pairs.
    /// </summary>
    [DataContract]
    public class QueryMetrics
    {
        [DataMember]
        public double? IndexUtilizationRatio { get; set; }

        [DataMember]
        public Dictionary<string, string> AllStats { get; set; }
    }
}
