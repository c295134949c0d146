// Stand-in for the Azure Cosmos DB service (the real one cannot be had here). It answers, on loopback only and
// over plain HTTP, the gateway requests the Cosmos DB SDK makes for the example's operations: the account read,
// database and container create/read, the container's partition key ranges, and document create, read and query
// (with the query plan the SDK asks the gateway for). Data lives in memory; signatures are not checked.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CosmosEmulator
{
    public class CosmosEmulatorServer : IDisposable
    {
        /// <summary>
        /// Any base64 text is a well-formed account key to the SDK, which signs each request with it.
        /// </summary>
        public static readonly string AccountKey = Convert.ToBase64String(Encoding.ASCII.GetBytes("cosmos db stand-in account key"));

        private readonly HttpListener listener = new HttpListener();
        private readonly List<Database> databases = new List<Database>();
        private readonly object sync = new object();

        public CosmosEmulatorServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Endpoint = new Uri("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add(Endpoint.ToString());
            listener.Start();
            Task.Run(AcceptLoop);
        }

        public Uri Endpoint { get; }

        /// <summary>
        /// Requests answered so far, as "METHOD /path" (for logs).
        /// </summary>
        public List<string> RequestLog { get; } = new List<string>();

        public void Dispose()
        {
            listener.Close();
        }

        private async Task AcceptLoop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (listener.IsListening == false)
                {
                    return;
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                lock (sync)
                {
                    RequestLog.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath);
                    reply = Route(context.Request, body);
                }
            }
            catch (Exception e)
            {
                reply = Error(HttpStatusCode.InternalServerError, "InternalServerError", e.Message);
            }

            var response = context.Response;
            try
            {
                response.StatusCode = (int)reply.Status;
                response.Headers["x-ms-activity-id"] = Guid.NewGuid().ToString();
                response.Headers["x-ms-request-charge"] = reply.Charge.ToString("0.00", CultureInfo.InvariantCulture);
                foreach (var header in reply.Headers)
                    response.Headers[header.Key] = header.Value;
                if (reply.Body != null)
                {
                    var bytes = Encoding.UTF8.GetBytes(reply.Body.ToString(Formatting.None));
                    response.ContentType = "application/json";
                    response.ContentLength64 = bytes.Length;
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                response.Close();
            }
            catch (Exception)
            {
                response.Abort();
            }
        }

        private Reply Route(HttpListenerRequest request, string body)
        {
            var method = request.HttpMethod;
            var segments = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();

            if (segments.Length == 0 && method == "GET")
                return new Reply(HttpStatusCode.OK, DatabaseAccount(request), 0);
            if (segments.Length == 0 || segments[0] != "dbs")
                return Unsupported(request);

            if (segments.Length == 1 && method == "POST")
                return CreateDatabase(JObject.Parse(body));

            var database = segments.Length >= 2 ? FindDatabase(segments[1]) : null;
            if (segments.Length >= 2 && database == null)
                return Error(HttpStatusCode.NotFound, "NotFound", "Database '" + segments[1] + "' does not exist.");
            if (segments.Length == 2 && method == "GET")
                return new Reply(HttpStatusCode.OK, database.Properties, 1);
            if (segments.Length == 3 && segments[2] == "colls" && method == "POST")
                return CreateCollection(database, JObject.Parse(body));

            if (segments.Length < 4 || segments[2] != "colls")
                return Unsupported(request);
            var collection = database.FindCollection(segments[3]);
            if (collection == null)
                return Error(HttpStatusCode.NotFound, "NotFound", "Container '" + segments[3] + "' does not exist.");
            if (segments.Length == 4 && method == "GET")
                return new Reply(HttpStatusCode.OK, collection.Properties, 1);
            if (segments.Length == 5 && segments[4] == "pkranges" && method == "GET")
                return PartitionKeyRanges(request, collection);
            if (segments.Length == 5 && segments[4] == "docs" && method == "POST" && IsTrue(request.Headers["x-ms-cosmos-is-batch-request"]) == false)
            {
                if (IsTrue(request.Headers["x-ms-cosmos-is-query-plan-request"]))
                    return QueryPlan(JObject.Parse(body));
                if (IsTrue(request.Headers["x-ms-documentdb-isquery"]))
                    return Query(request, collection, JObject.Parse(body));
                // The upsert header (x-ms-documentdb-is-upsert) is not read. An upsert of an
                // existing id therefore gets 409 here, where the service replaces the document.
                return CreateDocument(collection, JObject.Parse(body));
            }
            if (segments.Length == 6 && segments[4] == "docs" && method == "GET")
            {
                var document = collection.FindDocument(segments[5]);
                if (document == null)
                    return Error(HttpStatusCode.NotFound, "NotFound", "Entity with the specified id does not exist in the system.");
                return new Reply(HttpStatusCode.OK, document, 1) { Headers = { ["etag"] = (string)document["_etag"] } };
            }
            // Delete, replace and batch requests fall through to 400 here, where the service
            // answers them.
            return Unsupported(request);
        }

        private JObject DatabaseAccount(HttpListenerRequest request)
        {
            var location = new JObject { ["name"] = "Loopback", ["databaseAccountEndpoint"] = Endpoint.ToString() };
            return new JObject
            {
                ["_self"] = "",
                ["id"] = "loopback",
                ["_rid"] = Endpoint.Authority,
                ["media"] = "//media/",
                ["addresses"] = "//addresses/",
                ["_dbs"] = "//dbs/",
                ["writableLocations"] = new JArray(location),
                ["readableLocations"] = new JArray(location.DeepClone()),
                ["enableMultipleWriteLocations"] = false,
                ["userReplicationPolicy"] = new JObject { ["asyncReplication"] = false, ["minReplicaSetSize"] = 1, ["maxReplicasetSize"] = 1 },
                ["userConsistencyPolicy"] = new JObject { ["defaultConsistencyLevel"] = "Session" },
                ["systemReplicationPolicy"] = new JObject { ["minReplicaSetSize"] = 1, ["maxReplicasetSize"] = 1 },
                ["readPolicy"] = new JObject { ["primaryReadCoefficient"] = 1, ["secondaryReadCoefficient"] = 1 },
                ["queryEngineConfiguration"] = "{\"maxSqlQueryInputLength\":262144,\"maxJoinsPerSqlQuery\":5,\"maxLogicalAndPerSqlQuery\":500,\"maxLogicalOrPerSqlQuery\":500,\"maxUdfRefPerSqlQuery\":10,\"maxInExpressionItemsCount\":16000,\"queryMaxInMemorySortDocumentCount\":500,\"maxQueryRequestTimeoutFraction\":0.9,\"sqlAllowNonFiniteNumbers\":false,\"sqlAllowAggregateFunctions\":true,\"sqlAllowSubQuery\":true,\"sqlAllowScalarSubQuery\":true,\"allowNewKeywords\":true,\"sqlAllowLike\":false,\"sqlAllowGroupByClause\":false,\"maxSpatialQueryCells\":12,\"spatialMaxGeometryPointCount\":256,\"sqlAllowTop\":true,\"enableSpatialIndexing\":true}"
            };
        }

        private Reply CreateDatabase(JObject body)
        {
            var id = (string)body["id"];
            if (FindDatabase(id) != null)
                return Error(HttpStatusCode.Conflict, "Conflict", "Database '" + id + "' already exists.");
            var database = new Database(id, (uint)databases.Count + 1);
            databases.Add(database);
            return new Reply(HttpStatusCode.Created, database.Properties, 5);
        }

        private Reply CreateCollection(Database database, JObject body)
        {
            var id = (string)body["id"];
            if (database.FindCollection(id) != null)
                return Error(HttpStatusCode.Conflict, "Conflict", "Container '" + id + "' already exists.");
            var collection = new Collection(database, id, body);
            database.Collections.Add(collection);
            return new Reply(HttpStatusCode.Created, collection.Properties, 5);
        }

        /// <summary>
        /// One range covering every partition key; answered as "not modified" when the SDK already has it.
        /// </summary>
        private static Reply PartitionKeyRanges(HttpListenerRequest request, Collection collection)
        {
            const string etag = "\"pkranges-1\"";
            if (request.Headers["If-None-Match"] == etag)
                return new Reply(HttpStatusCode.NotModified, null, 0) { Headers = { ["etag"] = etag } };
            var range = new JObject
            {
                ["_rid"] = collection.Rid,
                ["id"] = "0",
                ["_etag"] = etag,
                ["minInclusive"] = "",
                ["maxExclusive"] = "FF",
                ["ridPrefix"] = 0,
                ["_self"] = collection.Self + "pkranges/0/",
                ["throughputFraction"] = 1,
                ["status"] = "online",
                ["parents"] = new JArray()
            };
            var body = new JObject { ["_rid"] = collection.Rid, ["PartitionKeyRanges"] = new JArray(range), ["_count"] = 1 };
            return new Reply(HttpStatusCode.OK, body, 1) { Headers = { ["etag"] = etag, ["x-ms-item-count"] = "1" } };
        }

        private static Reply CreateDocument(Collection collection, JObject document)
        {
            var id = (string)document["id"];
            // Ids are unique across the whole container here. The service allows the same id under
            // different partition key values.
            if (collection.FindDocument(id) != null)
                return Error(HttpStatusCode.Conflict, "Conflict", "Entity with the specified id already exists in the system.");
            collection.Add(document);
            // Writes cost more than reads, growing with the document's size.
            var charge = 5 + document.ToString(Formatting.None).Length / 1024.0;
            return new Reply(HttpStatusCode.Created, document, charge) { Headers = { ["etag"] = (string)document["_etag"] } };
        }

        private static readonly Regex SelectStar = new Regex(@"^\s*SELECT\s+(?:TOP\s+(?<top>\d+)\s+)?\*\s+FROM\s+(?<alias>\w+)(?:\s+WHERE\s+(?<where>.+?))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Condition = new Regex(@"^\s*(?<alias>\w+)\.(?<property>\w+)\s*=\s*(?<value>.+?)\s*$", RegexOptions.Singleline);
        private static readonly Regex And = new Regex(@"\s+AND\s+", RegexOptions.IgnoreCase);

        /// <summary>
        /// The query shape the stand-in evaluates: SELECT [TOP n] * FROM c [WHERE c.p = value [AND ...]], the value
        /// a @parameter or a JSON literal ('text' too). Nothing is indexed: every document is scanned.
        /// </summary>
        private static Reply QueryPlan(JObject body)
        {
            var match = SelectStar.Match((string)body["query"] ?? "");
            if (match.Success == false)
                return UnsupportedQuery(body);
            var queryInfo = new JObject
            {
                ["distinctType"] = "None",
                ["top"] = match.Groups["top"].Success ? (JToken)int.Parse(match.Groups["top"].Value, CultureInfo.InvariantCulture) : JValue.CreateNull(),
                ["offset"] = JValue.CreateNull(),
                ["limit"] = JValue.CreateNull(),
                ["orderBy"] = new JArray(),
                ["orderByExpressions"] = new JArray(),
                ["groupByExpressions"] = new JArray(),
                ["groupByAliases"] = new JArray(),
                ["aggregates"] = new JArray(),
                ["groupByAliasToAggregateType"] = new JObject(),
                ["rewrittenQuery"] = "",
                ["hasSelectValue"] = false
            };
            var fullRange = new JObject { ["min"] = "", ["max"] = "FF", ["isMinInclusive"] = true, ["isMaxInclusive"] = false };
            var plan = new JObject { ["partitionedQueryExecutionInfoVersion"] = 2, ["queryInfo"] = queryInfo, ["queryRanges"] = new JArray(fullRange) };
            return new Reply(HttpStatusCode.OK, plan, 0);
        }

        private static Reply Query(HttpListenerRequest request, Collection collection, JObject body)
        {
            var match = SelectStar.Match((string)body["query"] ?? "");
            if (match.Success == false)
                return UnsupportedQuery(body);
            var alias = match.Groups["alias"].Value;
            var parameters = (body["parameters"] as JArray ?? new JArray()).OfType<JObject>()
                .ToDictionary(parameter => (string)parameter["name"], parameter => parameter["value"]);

            var conditions = new List<KeyValuePair<string, JToken>>();
            if (match.Groups["where"].Success)
            {
                foreach (var part in And.Split(match.Groups["where"].Value))
                {
                    var condition = Condition.Match(part);
                    if (condition.Success == false || condition.Groups["alias"].Value != alias)
                        return UnsupportedQuery(body);
                    var valueText = condition.Groups["value"].Value;
                    JToken value;
                    if (valueText.StartsWith("@"))
                    {
                        if (parameters.TryGetValue(valueText, out value) == false)
                            return Error(HttpStatusCode.BadRequest, "BadRequest", "Parameter '" + valueText + "' is not given.");
                    }
                    else if (valueText.StartsWith("'") && valueText.EndsWith("'") && valueText.Length > 1)
                        value = valueText.Substring(1, valueText.Length - 2);
                    else
                        value = JToken.Parse(valueText);
                    conditions.Add(new KeyValuePair<string, JToken>(condition.Groups["property"].Value, value));
                }
            }

            var scanned = collection.Documents;
            IEnumerable<JObject> results = scanned.Where(document => conditions.All(condition => JToken.DeepEquals(document[condition.Key], condition.Value)));
            if (match.Groups["top"].Success)
                results = results.Take(int.Parse(match.Groups["top"].Value, CultureInfo.InvariantCulture));
            // All matches come back in one page. x-ms-max-item-count is ignored and no
            // x-ms-continuation is sent, where the service pages results.
            var documents = results.ToList();

            var retrievedSize = scanned.Sum(document => document.ToString(Formatting.None).Length);
            var outputSize = documents.Sum(document => document.ToString(Formatting.None).Length);
            // The charge grows only with the count of documents scanned, not with what is
            // returned. For example, 10 documents scanned cost 2.5 + 0.1 × 10 = 3.50. None of
            // these figures are the service's own.
            var reply = new Reply(HttpStatusCode.OK, new JObject { ["_rid"] = collection.Rid, ["Documents"] = new JArray(documents), ["_count"] = documents.Count }, 2.5 + 0.1 * scanned.Count);
            reply.Headers["x-ms-item-count"] = documents.Count.ToString(CultureInfo.InvariantCulture);
            if (IsTrue(request.Headers["x-ms-documentdb-populatequerymetrics"]))
            {
                // Every document is scanned, so the index utilization is the share of the scanned documents returned.
                var ratio = scanned.Count == 0 ? 1.0 : (double)documents.Count / scanned.Count;
                // The timings are fixed figures. Only the counts, sizes and ratio come from this
                // query.
                reply.Headers["x-ms-documentdb-query-metrics"] = string.Format(CultureInfo.InvariantCulture,
                    "totalExecutionTimeInMs=0.10;queryCompileTimeInMs=0.01;queryLogicalPlanBuildTimeInMs=0.00;queryPhysicalPlanBuildTimeInMs=0.00;queryOptimizationTimeInMs=0.00;VMExecutionTimeInMs=0.05;indexLookupTimeInMs=0.00;documentLoadTimeInMs=0.02;systemFunctionExecuteTimeInMs=0.00;userFunctionExecuteTimeInMs=0.00;retrievedDocumentCount={0};retrievedDocumentSize={1};outputDocumentCount={2};outputDocumentSize={3};writeOutputTimeInMs=0.00;indexUtilizationRatio={4:0.00}",
                    scanned.Count, retrievedSize, documents.Count, outputSize, ratio);
            }
            return reply;
        }

        private Database FindDatabase(string idOrRid)
        {
            return databases.FirstOrDefault(database => database.Id == idOrRid || database.Rid == idOrRid);
        }

        private static bool IsTrue(string header)
        {
            return string.Equals(header, "true", StringComparison.OrdinalIgnoreCase);
        }

        private static Reply Unsupported(HttpListenerRequest request)
        {
            return Error(HttpStatusCode.BadRequest, "BadRequest", "The stand-in does not answer " + request.HttpMethod + " " + request.Url.AbsolutePath);
        }

        private static Reply UnsupportedQuery(JObject body)
        {
            return Error(HttpStatusCode.BadRequest, "BadRequest", "The stand-in evaluates only SELECT [TOP n] * FROM c [WHERE c.p = value [AND ...]], not: " + (string)body["query"]);
        }

        private static Reply Error(HttpStatusCode status, string code, string message)
        {
            return new Reply(status, new JObject { ["code"] = code, ["message"] = message }, 1);
        }

        private class Reply
        {
            public Reply(HttpStatusCode status, JObject body, double charge)
            {
                Status = status;
                Body = body;
                Charge = charge;
            }

            public HttpStatusCode Status { get; }
            public JObject Body { get; }
            public double Charge { get; }
            public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();
        }
    }
}
