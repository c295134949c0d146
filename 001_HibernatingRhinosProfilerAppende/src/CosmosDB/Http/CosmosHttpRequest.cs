/*
 * Classifies a Cosmos DB HTTP request, by method, path and headers, into a resource type, an
 * operation, and the database, collection and document names taken from regex capture groups. Each
 * method branch tries the CosmosEndpoints patterns in a fixed order and returns on the first
 * match. A request that matches none of them falls through to Unknown and Invalid.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Http;

public class CosmosHttpRequest
{
    /// <summary>
    /// Name fields stay null unless the matching pattern supplies them.
    /// </summary>
    public struct RequestInfo
    {
        public CosmosResourceType ResourceType;
        public CosmosOperationType OperationType;
        public string DatabaseName;
        public string CollectionName;
        public string DocumentId;

        public RequestInfo(CosmosResourceType resourceType, CosmosOperationType operationType)
        {
            ResourceType = resourceType;
            OperationType = operationType;
            DatabaseName = null;
            CollectionName = null;
            DocumentId = null;
        }
    }

    public static RequestInfo GetCosmosRequestInfoTypes(HttpMethod method, string absolutePath,
        HttpRequestHeaders httpRequestHeaders)
    {
        if (method == HttpMethod.Post)
        {
            var createOrQueryMatch = CosmosEndpoints.Documents.CreateOrQuery.Match(absolutePath);
            if (createOrQueryMatch.Success)
            {
                var operationType = CosmosOperationType.Create;
                // Only the presence of each header is checked, in this order, so a POST carrying
                // both the query and batch headers is a Query, and one carrying none is a Create.
                if (httpRequestHeaders.Contains("x-ms-documentdb-isquery"))
                    operationType = CosmosOperationType.Query;
                else if (httpRequestHeaders.Contains("x-ms-cosmos-is-batch-request"))
                    operationType = CosmosOperationType.Batch;
                else if (httpRequestHeaders.Contains("x-ms-cosmos-is-query-plan-request"))
                    operationType = CosmosOperationType.QueryPlan;

                return new RequestInfo(CosmosResourceType.Document, operationType)
                {
                    DatabaseName = createOrQueryMatch.Groups[1].Value,
                    CollectionName = createOrQueryMatch.Groups[2].Value,
                };
            }
        }

        if (method == HttpMethod.Get)
        {
            // Patterns are tried in this order: single document read, document feed, collection,
            // then addresses, so a path matching several is classified by the first.
            var documentReadMatch = CosmosEndpoints.Documents.Read.Match(absolutePath);
            if (documentReadMatch.Success)
            {
                return new RequestInfo(CosmosResourceType.Document, CosmosOperationType.Read)
                {
                    DatabaseName = documentReadMatch.Groups[1].Value,
                    CollectionName = documentReadMatch.Groups[2].Value,
                    DocumentId = documentReadMatch.Groups[3].Value,
                };
            }

            var documentReadFeedMatch = CosmosEndpoints.Documents.ReadFeed.Match(absolutePath);
            if (documentReadFeedMatch.Success)
            {
                return new RequestInfo(CosmosResourceType.Document, CosmosOperationType.ReadFeed)
                {
                    DatabaseName = documentReadFeedMatch.Groups[1].Value,
                    CollectionName = documentReadFeedMatch.Groups[2].Value,
                };
            }

            var collectionReadMatch = CosmosEndpoints.Collections.Get.Match(absolutePath);
            if (collectionReadMatch.Success)
            {
                var resourceType = CosmosResourceType.Collection;
                // A collection path ending in /pkranges is reported as a partition key range read
                // instead of a collection read.
                if (absolutePath.EndsWith("/pkranges"))
                    resourceType = CosmosResourceType.PartitionKeyRange;

                return new RequestInfo(resourceType, CosmosOperationType.Read)
                {
                    DatabaseName = collectionReadMatch.Groups[1].Value,
                    CollectionName = collectionReadMatch.Groups[2].Value,
                };
            }

            // A plain substring test with no pattern, so no names are filled in.
            if (absolutePath.Contains("/addresses/"))
            {
                return new RequestInfo(CosmosResourceType.Address, CosmosOperationType.Read);
            }
        }

        if (method == HttpMethod.Put)
        {
            var documentReplaceMatch = CosmosEndpoints.Documents.Replace.Match(absolutePath);

            if (documentReplaceMatch.Success)
            {
                return new RequestInfo(CosmosResourceType.Document, CosmosOperationType.Replace)
                {
                    DatabaseName = documentReplaceMatch.Groups[1].Value,
                    CollectionName = documentReplaceMatch.Groups[2].Value,
                    DocumentId = documentReplaceMatch.Groups[3].Value,
                };
            }
        }

        if (method == HttpMethod.Delete)
        {
            var documentDeleteMatch = CosmosEndpoints.Documents.Delete.Match(absolutePath);

            if (documentDeleteMatch.Success)
            {
                return new RequestInfo(CosmosResourceType.Document, CosmosOperationType.Delete)
                {
                    DatabaseName = documentDeleteMatch.Groups[1].Value,
                    CollectionName = documentDeleteMatch.Groups[2].Value,
                    DocumentId = documentDeleteMatch.Groups[3].Value,
                };
            }
        }

        // Reached by any other method and by any path that none of the patterns above match.
        return new RequestInfo(CosmosResourceType.Unknown, CosmosOperationType.Invalid);
    }

    private static void ThrowUnsupportedRequest(HttpMethod method, string path)
    {
        throw new NotSupportedException($"Unsupported HTTP request to CosmosDB. Method: {method}. Path: {path}");
    }
}
