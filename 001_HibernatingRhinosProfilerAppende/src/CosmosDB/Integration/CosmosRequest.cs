/*
 * Serializable description of one outgoing Cosmos DB request, handed to CosmosAppender. Only
 * DataMember members reach the published JSON. Source, CreatedAt and RequestOperationType stay
 * local, and the appender uses them to match the response, time it and count the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    [DataContract]
    public class CosmosRequest
    {
        /// <summary>
        /// Cache for RequestOperationType; null until the getter first runs.
        /// </summary>
        private CosmosOperationType? requestOperationType;

        [DataMember]
        public Guid Id = Guid.NewGuid();

        [DataMember]
        public CosmosProtocol Protocol;

        [DataMember]
        public string ResourceAddress;

        [DataMember]
        public CosmosResourceType ResourceType { get; set; }

        [DataMember]
        public List<CosmosOperation> Operations;

        [IgnoreDataMember]
        public CosmosOperationType RequestOperationType
        {
            // Computed once and cached: a batch header gives Batch, otherwise the first
            // operation's type, and no operations gives Invalid. For example, Operations [Read,
            // Create] yields Read. Later edits to Headers or Operations do not change the cached
            // value, and Operations must not be null for a non-batch request.
            get
            {
                if (requestOperationType != null)
                {
                    return requestOperationType.Value;
                }

                if (Headers.IsBatchRequest)
                {
                    requestOperationType = CosmosOperationType.Batch;
                }
                else
                {
                    requestOperationType = Operations.FirstOrDefault()?.OperationType;
                }

                if (requestOperationType == null)
                {
                    requestOperationType = CosmosOperationType.Invalid;
                }

                return requestOperationType.Value;
            }
        }

        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string CollectionName { get; set; }

        /// <summary>
        /// Captured at construction, so it marks when the request object was built, not when it was
        /// sent.
        /// </summary>
        [IgnoreDataMember]
        public DateTime CreatedAt { get; } = DateTime.UtcNow;

        [DataMember]
        public CosmosRequestHeaders Headers = new CosmosRequestHeaders();

        [IgnoreDataMember]
        public object Source { get; set; }
    }

    // Connector request header: https://github.com/Azure/azure-cosmos-dotnet-v3/blob/master/Microsoft.Azure.Cosmos/src/Headers/RequestHeaders.cs
    [DataContract]
    public class CosmosRequestHeaders
    {
        [DataMember]
        public int? MaxItemCount { get; set; }

        [DataMember]
        public string SessionToken { get; set; }

        [DataMember]
        public CosmosConsistencyLevel ConsistencyLevel { get; set; }

        [DataMember]
        public bool IsBatchRequest { get; set; }

        [DataMember]
        public string PartitionKey { get; set; }

        [DataMember]
        public string ContinuationToken { get; set; }

        [DataMember]
        public string PartitionKeyRangeId { get; set; }
    }
}
