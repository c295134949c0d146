/*
 * Data sent to the profiler for one outgoing Cosmos request. Id links the later response.
 * CreatedAt and Source are used only inside the appender, for timing and pairing, and
 * RequestOperationType derives and caches the request's overall kind from headers and operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace HibernatingRhinos.Profiler.Appender.Cosmos.Integration
{
    [DataContract]
    public class CosmosRequest
    {
        public CosmosRequest()
        {
        }

        /// <summary>
        /// A fresh Guid per instance; CosmosAppender copies it into the matching response's
        /// RequestId.
        /// </summary>
        [DataMember] public Guid Id = Guid.NewGuid();

        [IgnoreDataMember]
        public DateTime CreatedAt { get; } = DateTime.UtcNow;

        [DataMember]
        public CosmosRequestHeaders Headers = new CosmosRequestHeaders();

        [DataMember]
        public CosmosResourceType ResourceType { get; set; }

        [DataMember]
        public CosmosProtocol Protocol;

        [DataMember]
        public string ResourceAddress;

        [DataMember]
        public List<CosmosOperation> Operations;

        private CosmosOperationType? requestOperationType;
        [IgnoreDataMember]
        public CosmosOperationType RequestOperationType
        {
            // Computed on first read and cached, so later changes to Headers or Operations leave
            // it unchanged. The batch flag wins, else the first operation's type, and an empty
            // list gives Invalid. Operations must be non-null unless the batch flag is set, since
            // FirstOrDefault is called on it.
            get
            {
                if (requestOperationType.HasValue)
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

                if (!requestOperationType.HasValue)
                {
                    requestOperationType = CosmosOperationType.Invalid;
                }

                return requestOperationType.Value;
            }
        }

        /// <summary>
        /// Database identifier
        /// </summary>
        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string CollectionName { get; set; }

        /// <summary>
        /// Source object of the request. Not exposed in the client integration.
        /// </summary>
        [IgnoreDataMember]
        public object Source { get; set; }
    }

    /// <summary>
    /// Request header values captured for display; ConsistencyLevel reads as Strong, the first enum
    /// member, when never set, and IsBatchRequest drives RequestOperationType.
    /// </summary>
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
