/*
 * Captures one Cosmos DB request as a statement snapshot, holding what identifies the request
 * alongside response data such as charge, status, headers and diagnostics. Equality and hashing
 * start from the base snapshot's own checks, then add only the identifying fields. Two snapshots
 * of the same operation therefore compare equal even when their responses differ.
 */
using System.Net;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge.Cosmos
{
    public class CosmosRequestOperationSnapshot : StatementSnapshot
    {
        public CosmosOperationType OperationType { get; set; }
        public string Body { get; set; }
        public string ItemId { get; set; }
        public CosmosResourceType ResourceType { get; set; }
        public CosmosResponseHeaders ResponseHeaders { get; set; }
        public CosmosProtocol Protocol { get; set; }
        public string ResourceAddress { get; set; }
        public double? RequestCharge { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string DatabaseName { get; set; }
        public string CollectionName { get; set; }      
        public CosmosRequestHeaders RequestHeaders { get; set; }
        public CosmosClientDiagnosticStatistics ClientDiagnosticStatistics { get; set; }
        /// <summary>
        /// This flag, like the response headers, charge, status and diagnostics, takes no part in
        /// equality or hashing.
        /// </summary>
        public bool IsBatchOperation { get; set; }
        /// <summary>
        /// Requires base equality to hold first, then compares the request fields through the typed
        /// overload below.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!base.Equals(obj))
                return false;
            // The base check has already rejected an object of another type.
            var snap = obj as CosmosRequestOperationSnapshot;
            return snap != null && Equals(snap);
        }
        public override int GetHashCode()
        {
            // Unchecked lets the repeated multiply-by-397-and-XOR steps wrap on overflow instead
            // of throwing; a null string adds 0 for its step.
            unchecked
            {
                var result = base.GetHashCode();
                result = result * 397 ^ (int)OperationType;
                result = result * 397 ^ (Body != null ? Body.GetHashCode() : 0);
                result = result * 397 ^ (ItemId != null ? ItemId.GetHashCode() : 0);
                result = result * 397 ^ (int)ResourceType;
                result = result * 397 ^ (int)Protocol;
                result = result * 397 ^ (ResourceAddress != null ? ResourceAddress.GetHashCode() : 0);
                result = result * 397 ^ (ItemId != null ? ItemId.GetHashCode() : 0);
                result = result * 397 ^ (DatabaseName != null ? DatabaseName.GetHashCode() : 0);
                result = result * 397 ^ (CollectionName != null ? CollectionName.GetHashCode() : 0);
                return result;
            }
        }
        /// <summary>
        /// String == compares ordinally and treats two nulls as equal; other must be non-null,
        /// which the public Equals checks before calling.
        /// </summary>
        protected bool Equals(CosmosRequestOperationSnapshot other)
        {
            return Protocol == other.Protocol 
                   && ResourceAddress == other.ResourceAddress 
                   && ResourceType == other.ResourceType 
                   && OperationType == other.OperationType 
                   && DatabaseName == other.DatabaseName 
                   && CollectionName == other.CollectionName 
                   && Body == other.Body 
                   && ItemId == other.ItemId;
        }
    }
}
