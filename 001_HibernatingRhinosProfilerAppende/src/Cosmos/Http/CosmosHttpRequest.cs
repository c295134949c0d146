/*
 * Sorts a raw Cosmos HTTP call into a resource type and an operation, pulling database, collection
 * and document names out of the URL path. The HTTP method picks a branch, CosmosEndpoints patterns
 * are tried in a fixed order, and for POST two headers refine the operation. A call that matches
 * nothing yields Unknown with Invalid rather than an exception.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.Appender.Cosmos.Integration;

#nullable enable

namespace HibernatingRhinos.Profiler.Appender.Cosmos.Http
{
    public class CosmosHttpRequest
    {
        /// <summary>
        /// Result of classification; the name fields stay null unless the matching pattern supplies
        /// them.
        /// </summary>
        public struct RequestInfo
        {
            public CosmosResourceType ResourceType;
            public CosmosOperationType OperationType;

            public string? DatabaseName;
            public string? CollectionName;
            public string? DocumentId;

            /// <summary>
            /// A struct constructor here has to assign every field, hence the explicit nulls that
            /// callers then overwrite with object initializers.
            /// </summary>
            public RequestInfo(CosmosResourceType resourceType, CosmosOperationType operationType)
            {
                ResourceType = resourceType;
                OperationType = operationType;
                
                DatabaseName = null;
                CollectionName = null;
                DocumentId = null;
            }
        }

        public static RequestInfo GetCosmosRequestInfoTypes(HttpMethod method, string absolutePath, HttpRequestHeaders httpRequestHeaders)
        {
            if (method == HttpMethod.Post)
            {
                // Example: "/dbs/shop/colls/orders/docs" gives database "shop" and collection
                // "orders"; the patterns are unanchored, so a match can start anywhere in the
                // path.
                var matchCreateOrQuery = CosmosEndpoints.Documents.CreateOrQuery.Match(absolutePath);
                if (matchCreateOrQuery.Success)
                {
                    var operationType = CosmosOperationType.Create;
                    if (httpRequestHeaders.Contains("x-ms-documentdb-isquery"))
                    {
                        operationType = CosmosOperationType.Query;
                    }
                    // The batch check comes after the query check, so a request carrying both
                    // headers is classified as Batch.
                    if (httpRequestHeaders.Contains("x-ms-cosmos-is-batch-request"))
                    {
                        operationType = CosmosOperationType.Batch;
                    }

                    return new RequestInfo(CosmosResourceType.Document, operationType)
                    {
                        DatabaseName = matchCreateOrQuery.Groups[1].Value,
                        CollectionName = matchCreateOrQuery.Groups[2].Value,
                    };
                }
            }
            else if (method == HttpMethod.Get)
            {
                // Read is tried before ReadFeed because the unanchored feed pattern also matches
                // any path with a document id after /docs.
                var matchRead = CosmosEndpoints.Documents.Read.Match(absolutePath);
                if (matchRead.Success)
                {
                    return new RequestInfo(CosmosResourceType.Document, CosmosOperationType.Read)
                    {
                        DatabaseName = matchRead.Groups[1].Value,
                        CollectionName = matchRead.Groups[2].Value,
                        DocumentId = matchRead.Groups[3].Value
                    };
                }

                var matchReadFeed = CosmosEndpoints.Documents.ReadFeed.Match(absolutePath);
                if (matchReadFeed.Success)
                {
                    return new RequestInfo(CosmosResourceType.Document, CosmosOperationType.ReadFeed)
                    {
                        DatabaseName = matchReadFeed.Groups[1].Value,
                        CollectionName = matchReadFeed.Groups[2].Value
                    };
                }

                // Collection lookup goes last because it also matches every document path;
                // "/dbs/d/colls/c" alone is a collection read.
                var matchCollectionGet = CosmosEndpoints.Collections.Get.Match(absolutePath);
                if (matchCollectionGet.Success)
                {
                    var resourceType = CosmosResourceType.Collection;
                    if (absolutePath.EndsWith("/pkranges"))
                    {
                        //SDK v2.8.1 requests to /colls/{collId}/pkranges
                        //Earlier SDK requests to anything_else/pkranges such as /dbs/{dbId}/pkranges
                        resourceType = CosmosResourceType.PartitionKeyRange;
                    }

                    return new RequestInfo(resourceType, CosmosOperationType.Read)
                    {
                        DatabaseName = matchCollectionGet.Groups[1].Value,
                        CollectionName = matchCollectionGet.Groups[2].Value
                    };
                }

                // Address lookups carry no names, so all three name fields stay null.
                if (absolutePath.Contains("/addresses/"))
                {
                    return new RequestInfo(CosmosResourceType.Address, CosmosOperationType.Read);
                }
            }
            else if (method == HttpMethod.Put)
            {
                // With Put as the method, "/dbs/d/colls/c/docs/42" yields database "d", collection
                // "c" and document id "42".
                var matchUpdate = CosmosEndpoints.Documents.Replace.Match(absolutePath);
                if (matchUpdate.Success)
                {
                    return new RequestInfo(CosmosResourceType.Document, CosmosOperationType.Replace)
                    {
                        DatabaseName = matchUpdate.Groups[1].Value,
                        CollectionName = matchUpdate.Groups[2].Value,
                        DocumentId = matchUpdate.Groups[3].Value
                    };
                }
            }
            else if (method == HttpMethod.Delete)
            {
                var matchMethod = CosmosEndpoints.Documents.Delete.Match(absolutePath);
                if (matchMethod.Success)
                {
                    return new RequestInfo(CosmosResourceType.Document, CosmosOperationType.Delete)
                    {
                        DatabaseName = matchMethod.Groups[1].Value,
                        CollectionName = matchMethod.Groups[2].Value,
                        DocumentId = matchMethod.Groups[3].Value
                    };
                }
            }

            // Reached by any other method, and by a known method whose path matches no pattern,
            // such as a POST outside /docs.
            return new RequestInfo(CosmosResourceType.Unknown, CosmosOperationType.Invalid);
        }

        private static void ThrowUnsupportedRequest(HttpMethod method, string path)
        {
            throw new NotSupportedException($"Unsupported HTTP request to CosmosDB. Method: {method}. Path: {path}");
        }
    }
}
#nullable enable
