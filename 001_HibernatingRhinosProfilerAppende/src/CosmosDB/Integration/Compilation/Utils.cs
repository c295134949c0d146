// Compiled at run time with the hooks (CosmosDBProfiler.CompileIntegrationAssembly), not into the appender.
// Reflection over the Cosmos DB SDK's internals the hooks need, and the translation of the SDK's gateway HTTP
// requests and responses into the profiler's CosmosRequest / CosmosResponse.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading.Tasks;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Http;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    internal static class Utils
    {
        private const BindingFlags InstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The SDK object that owns the gateway transport: V3 keeps it behind the internal
        /// CosmosClient.DocumentClient, V2's client is that object itself.
        /// </summary>
        public static object GetDocumentClient(object cosmosClient)
        {
#if V3
            var documentClient = GetMemberValue(cosmosClient, "DocumentClient");
            if (documentClient == null)
                throw new InvalidOperationException("Could not find the DocumentClient of " + cosmosClient.GetType().FullName);
            return documentClient;
#else
            return cosmosClient;
#endif
        }

        /// <summary>
        /// The HttpClient every gateway request of the client goes through (account, database, collection and
        /// document requests). Since 3.13 the SDK wraps it in its own CosmosHttpClient.
        /// </summary>
        public static HttpClient GetHttpClient(object documentClient)
        {
            var value = GetMemberValue(documentClient, "httpClient");
#if COSMOS_HTTP_CLIENT
            if (value != null && value is HttpClient == false)
                value = GetMemberValue(value, "httpClient");
#endif
            var httpClient = value as HttpClient;
            if (httpClient == null)
                throw new InvalidOperationException("Could not find the HttpClient of " + documentClient.GetType().FullName);
            return httpClient;
        }

        /// <summary>
        /// Puts the given handler in front of the handler the HttpClient sends through.
        /// </summary>
        public static void InsertHandler(HttpClient httpClient, Func<HttpMessageHandler, HttpMessageHandler> wrap)
        {
            var handlerField = GetFields(typeof(HttpMessageInvoker)).FirstOrDefault(field => typeof(HttpMessageHandler).IsAssignableFrom(field.FieldType));
            if (handlerField == null)
                throw new InvalidOperationException("Could not find the handler of HttpClient");
            var inner = (HttpMessageHandler)handlerField.GetValue(httpClient);
            handlerField.SetValue(httpClient, wrap(inner));
        }

        private static object GetMemberValue(object instance, string name)
        {
            for (var type = instance.GetType(); type != null; type = type.BaseType)
            {
                var property = type.GetProperty(name, InstanceMembers | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property.GetValue(instance, null);
                var field = type.GetField(name, InstanceMembers | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(instance);
            }
            return null;
        }

        private static IEnumerable<FieldInfo> GetFields(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                foreach (var field in type.GetFields(InstanceMembers | BindingFlags.DeclaredOnly))
                    yield return field;
            }
        }

        /// <summary>
        /// Null for the SDK's own routing lookups (partition key ranges, addresses), which are no operation of
        /// the application.
        /// </summary>
        public static async Task<CosmosRequest> CreateRequestAsync(HttpRequestMessage httpRequest)
        {
            var path = httpRequest.RequestUri.AbsolutePath;
            var info = CosmosHttpRequest.GetCosmosRequestInfoTypes(httpRequest.Method, path, httpRequest.Headers);
            if (info.ResourceType == CosmosResourceType.PartitionKeyRange || info.ResourceType == CosmosResourceType.Address)
                return null;
            if (info.ResourceType == CosmosResourceType.Unknown)
                info = ClassifyByPath(httpRequest.Method, path);

            var request = new CosmosRequest
            {
                Protocol = CosmosProtocol.Https,
                ResourceAddress = path,
                ResourceType = info.ResourceType,
                DatabaseName = info.DatabaseName,
                CollectionName = info.CollectionName,
                Source = httpRequest
            };
            var headers = httpRequest.Headers;
            request.Headers.MaxItemCount = ParseInt(GetHeader(headers, "x-ms-max-item-count"));
            request.Headers.SessionToken = GetHeader(headers, "x-ms-session-token");
            request.Headers.ConsistencyLevel = ParseConsistencyLevel(GetHeader(headers, "x-ms-consistency-level"));
            request.Headers.IsBatchRequest = string.Equals(GetHeader(headers, "x-ms-cosmos-is-batch-request"), "true", StringComparison.OrdinalIgnoreCase);
            request.Headers.PartitionKey = GetHeader(headers, "x-ms-documentdb-partitionkey");
            request.Headers.ContinuationToken = GetHeader(headers, "x-ms-continuation");
            request.Headers.PartitionKeyRangeId = GetHeader(headers, "x-ms-documentdb-partitionkeyrangeid");

            Stream body = null;
            if (httpRequest.Content != null)
            {
                // Buffered, so the SDK still sends the whole content afterwards.
                await httpRequest.Content.LoadIntoBufferAsync().ConfigureAwait(false);
                body = new MemoryStream(await httpRequest.Content.ReadAsByteArrayAsync().ConfigureAwait(false));
            }

            if (request.Headers.IsBatchRequest)
            {
                // A body the reader cannot follow still leaves the batch itself to show.
                try
                {
                    request.Operations = BatchRequestPayloadReader.ReadOperations(body);
                }
                catch (Exception)
                {
                    request.Operations = new List<CosmosOperation>();
                }
            }
            else
            {
                request.Operations = new List<CosmosOperation>
                {
                    new CosmosOperation
                    {
                        ItemId = info.DocumentId,
                        PartitionKey = request.Headers.PartitionKey,
                        OperationType = info.OperationType,
                        ResourceType = info.ResourceType,
                        Body = body
                    }
                };
            }
            return request;
        }

        public static CosmosResponse CreateResponse(HttpRequestMessage httpRequest, HttpResponseMessage httpResponse)
        {
            var response = new CosmosResponse
            {
                StatusCode = httpResponse.StatusCode,
                StatusDescription = httpResponse.ReasonPhrase,
                RequestSource = httpRequest
            };
            var headers = httpResponse.Headers;
            response.Headers.RequestCharge = ParseDouble(GetHeader(headers, "x-ms-request-charge"));
            response.Headers.ItemsCount = ParseLong(GetHeader(headers, "x-ms-item-count"));
            response.Headers.ContinuationToken = GetHeader(headers, "x-ms-continuation");
            var queryMetrics = GetHeader(headers, "x-ms-documentdb-query-metrics");
            if (queryMetrics != null)
                response.Headers.QueryMetrics = new QueryMetrics { QueryMetricsText = queryMetrics };
            return response;
        }

        /// <summary>
        /// The requests CosmosHttpRequest leaves unclassified: the account ("/"), databases ("/dbs", "/dbs/{db}")
        /// and collections other than a read ("/dbs/{db}/colls", "/dbs/{db}/colls/{coll}").
        /// </summary>
        private static CosmosHttpRequest.RequestInfo ClassifyByPath(HttpMethod method, string path)
        {
            var segments = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            var isFeed = segments.Length % 2 == 1;
            var operationType = CosmosOperationType.Invalid;
            if (method == HttpMethod.Get)
                operationType = isFeed ? CosmosOperationType.ReadFeed : CosmosOperationType.Read;
            else if (method == HttpMethod.Post)
                operationType = CosmosOperationType.Create;
            else if (method == HttpMethod.Put)
                operationType = CosmosOperationType.Replace;
            else if (method == HttpMethod.Delete)
                operationType = CosmosOperationType.Delete;
            else if (method == HttpMethod.Head)
                operationType = isFeed ? CosmosOperationType.HeadFeed : CosmosOperationType.Head;

            if (segments.Length == 0)
                return new CosmosHttpRequest.RequestInfo(CosmosResourceType.Account, operationType);
            if (segments[0] != "dbs")
                return new CosmosHttpRequest.RequestInfo(CosmosResourceType.Undefined, operationType);
            if (segments.Length <= 2)
                return new CosmosHttpRequest.RequestInfo(CosmosResourceType.Database, operationType)
                {
                    DatabaseName = segments.Length == 2 ? Uri.UnescapeDataString(segments[1]) : null
                };
            if (segments[2] != "colls" || segments.Length > 4)
                return new CosmosHttpRequest.RequestInfo(CosmosResourceType.Undefined, operationType)
                {
                    DatabaseName = Uri.UnescapeDataString(segments[1])
                };
            return new CosmosHttpRequest.RequestInfo(CosmosResourceType.Collection, operationType)
            {
                DatabaseName = Uri.UnescapeDataString(segments[1]),
                CollectionName = segments.Length == 4 ? Uri.UnescapeDataString(segments[3]) : null
            };
        }

        public static string GetHeader(HttpHeaders headers, string name)
        {
            IEnumerable<string> values;
            if (headers.TryGetValues(name, out values) == false)
                return null;
            return string.Join(",", values.ToArray());
        }

        private static int? ParseInt(string value)
        {
            int result;
            if (value != null && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            return null;
        }

        private static long? ParseLong(string value)
        {
            long result;
            if (value != null && long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            return null;
        }

        private static double? ParseDouble(string value)
        {
            double result;
            if (value != null && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                return result;
            return null;
        }

        private static CosmosConsistencyLevel ParseConsistencyLevel(string value)
        {
            CosmosConsistencyLevel result;
            if (value != null && Enum.TryParse(value, true, out result))
                return result;
            return CosmosConsistencyLevel.Default;
        }

        /// <summary>
        /// The SDK's operation names (Microsoft.Azure.Documents.OperationType) that the profiler knows.
        /// </summary>
        public static CosmosOperationType ToOperationType(string sdkOperationName)
        {
            CosmosOperationType result;
            if (sdkOperationName != null && Enum.TryParse(sdkOperationName, true, out result))
                return result;
            if (sdkOperationName == "SqlQuery")
                return CosmosOperationType.Query;
            if (sdkOperationName == "ExecuteJavaScript")
                return CosmosOperationType.Execute;
            return CosmosOperationType.Invalid;
        }
    }
}
