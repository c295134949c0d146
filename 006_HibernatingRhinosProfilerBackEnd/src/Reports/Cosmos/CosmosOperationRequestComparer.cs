/*
 * Decides when two Cosmos request operations count as the same request. It compares their
 * protocol, address, resource and operation types, database and collection names, body, request
 * texts and item id.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class CosmosOperationRequestComparer : IEqualityComparer<CosmosRequestOperation>
    {
        /// <summary>
        /// One shared instance; the comparer keeps no state, so a single object can serve every
        /// caller.
        /// </summary>
        public static CosmosOperationRequestComparer Instance = new CosmosOperationRequestComparer();

        public bool Equals(CosmosRequestOperation x, CosmosRequestOperation y)
        {
            // Returns early when both arguments are the same object, and this also covers both
            // being null.
            if (ReferenceEquals(x, y))
            {
                return true;
            }
            if (x == null || y == null)
            {
                return false;
            }

            // Strings here are compared by value with ordinal equality, so two requests that
            // differ only in letter case or whitespace of the body count as different.
            return x.Protocol == y.Protocol &&
                   x.ResourceAddress == y.ResourceAddress &&
                   x.ResourceType == y.ResourceType &&
                   x.OperationType == y.OperationType &&
                   x.DatabaseName == y.DatabaseName &&
                   x.DatabaseName == y.DatabaseName &&
                   x.CollectionName == y.CollectionName &&
                   x.Body == y.Body &&
                   x.ShortRequestInfo == y.ShortRequestInfo &&
                   x.FormattedRequestInfo == y.FormattedRequestInfo &&
                   x.ItemId == y.ItemId;
        }

        public int GetHashCode(CosmosRequestOperation obj)
        {
            // Multiplying by 397 may overflow int; unchecked makes it wrap instead of throwing.
            // Protocol is left out of the hash, but equal operations still hash alike because
            // every hashed field is also compared in Equals.
            unchecked
            {
                int hashCode = obj.ResourceAddress != null ? obj.ResourceAddress.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ obj.ResourceType.GetHashCode();
                hashCode = (hashCode * 397) ^ obj.OperationType.GetHashCode();
                hashCode = (hashCode * 397) ^ (obj.DatabaseName != null ? obj.DatabaseName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (obj.CollectionName != null ? obj.CollectionName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (obj.Body != null ? obj.Body.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (obj.ShortRequestInfo != null ? obj.ShortRequestInfo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (obj.FormattedRequestInfo != null ? obj.FormattedRequestInfo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (obj.ItemId != null ? obj.ItemId.GetHashCode() : 0);
                return hashCode;
            }
        }
    }

}
