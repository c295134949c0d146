using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using CosmosEmulator;
using CosmosExample;
using HibernatingRhinos.Profiler.Appender.CosmosDB;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using Xunit;

namespace HibernatingRhinos.Profiler.Cosmos.Tests
{
    public class CosmosProfilingTests : IDisposable
    {
        // The listener keeps its capture files here, so the test can remove them.
        private readonly string captureFolder = Path.Combine(Path.GetTempPath(), "cosmos-tests-" + Guid.NewGuid());

        public CosmosProfilingTests()
        {
            Directory.CreateDirectory(captureFolder);
        }

        public void Dispose()
        {
            // Reset the profile set by the test so later tests in this process do not inherit the
            // Cosmos one.
            Profile.Current = null;
            Directory.Delete(captureFolder, true);
        }

        [Fact]
        public void Example_requests_reach_the_CosmosDB_backend_with_their_alerts_and_request_reports()
        {
            Profile.Current = new CosmosDBProfile();
            using (var bridge = new BackendBridge())
            using (var emulator = new CosmosEmulatorServer())
            using (var client = Program.CreateClient(emulator))
            {
                // The capture folder must be set before Start so the bridge writes its files where
                // Dispose deletes them.
                bridge.Configuration.TempFolderPath = captureFolder;
                var port = TestSupport.FreePort();
                bridge.Start(port);

                // The appender is pointed at the bridge's port only after the bridge is listening
                // on it.
                CosmosDBProfiler.Initialize(new CosmosDBAppenderConfiguration { Port = port }, client);
                try
                {
                    Program.RunAsync(client).GetAwaiter().GetResult();
                    // The stand-in runs no transactional batch (it answers 400), but the batch still shows with
                    // the operations read out of its body.
                    var container = client.GetContainer("shop", "orders");
                    var batch = container.CreateTransactionalBatch(new Microsoft.Azure.Cosmos.PartitionKey("bob"))
                        .CreateItem(new Program.Order { Id = "7", Customer = "bob", Total = 70 }).ReadItem("4").DeleteItem("1")
                        .ExecuteAsync().GetAwaiter().GetResult();
                    Assert.Equal(HttpStatusCode.BadRequest, batch.StatusCode);
                }
                finally
                {
                    // Shutdown sits in finally so the appender stops even when the example or the
                    // batch throws.
                    CosmosDBProfiler.Shutdown();
                }

                // The database and the container (each read, then created), the container read again, 6 creates,
                // 2 reads, 2 queries (each with its plan), the batch.
                CosmosRequestOperation[] operations = null;
                // Messages arrive asynchronously, so poll for up to 30 seconds until 18 operations
                // carry a status code: 2 + 2 for the database and container, 1 for the container
                // read again, 6 creates, 2 reads, 2 × 2 for the queries and plans, and 1 batch.
                var until = DateTime.UtcNow.AddSeconds(30);
                do
                {
                    Thread.Sleep(100);
                    // Drain pending messages before reading sessions, or the model can lag behind
                    // what was sent.
                    bridge.EventsObserver.WaitForAllMessages();
                    operations = bridge.ModelBuilder.Sessions.Values.OfType<CosmosSession>().SelectMany(s => s.Operations).ToArray();
                } while (operations.Count(o => o.StatusCode != 0) < 18 && DateTime.UtcNow < until);

                Assert.Equal(6, operations.Count(o => o.ResourceType == CosmosResourceType.Document && o.OperationType == CosmosOperationType.Create && o.StatusCode == HttpStatusCode.Created));
                Assert.Contains(operations, o => o.ResourceType == CosmosResourceType.Database && o.OperationType == CosmosOperationType.Create);

                var all = operations.Single(o => o.OperationType == CosmosOperationType.Query && o.RawSql == "SELECT * FROM c");
                // All 6 created documents come back as one page of 6 rows.
                Assert.Equal(new[] { 6 }, all.CountOfRows.ToArray());
                Assert.Contains(AlertInformation.UnboundedResultSet, all.Alerts);
                Assert.Contains(AlertInformation.Cosmos.FavorQueriesWithPartitionKey, all.Alerts);
                Assert.True(all.RequestCharge > 0);
                var ofAlice = operations.Single(o => o.RawSql == "SELECT * FROM c WHERE c.customer = @customer");
                Assert.Equal("\"alice\"", ofAlice.Parameters.Single().Value);

                var batchItems = operations.Where(o => o.IsBatchOperation).ToArray();
                Assert.Equal(new[] { CosmosOperationType.Create, CosmosOperationType.Read, CosmosOperationType.Delete }, batchItems.Select(o => o.OperationType).ToArray());
                // The create is addressed by its body, so its ItemId is null; the read and the
                // delete name items 4 and 1.
                Assert.Equal(new[] { null, "4", "1" }, batchItems.Select(o => o.ItemId));
                Assert.Contains("\"id\":\"7\"", batchItems[0].Body);
                Assert.Equal(HttpStatusCode.BadRequest, operations.Single(o => o.OperationType == CosmosOperationType.Batch).StatusCode);

                var missing = operations.Single(o => o.ItemId == "404");
                Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
                Assert.Contains(AlertInformation.Cosmos.NonSuccessfulResponseStatusCode, missing.Alerts);

                // Reports are built after the messages, so wait for them before taking snapshots.
                bridge.Reports.WaitForReports();
                var expensive = bridge.Reports.ExpensiveRequests.GetReportSnapshot();
                // The stand-in charges 5 RU and more per write, 2.5 RU and 0.1 per scanned document per query.
                Assert.Equal(CosmosOperationType.Create, expensive.ExpensiveRequestsByRequestCharge.First().RequestType);
                var byAlert = bridge.Reports.RequestsByAlert.GetReportSnapshot();
                Assert.Contains(byAlert, a => a.Alert == AlertInformation.Cosmos.NonSuccessfulResponseStatusCode && a.Requests.Any(r => r.FormattedRequestInfo == "Read Document '404' of 'orders' container in 'shop' database"));
                var orders = bridge.Reports.RequestsByCollection.GetReportSnapshot().Single(c => c.Name == "orders");
                // Report entries group equal requests, so the creates are summed by Count rather
                // than counted as entries.
                Assert.Equal(6, orders.Requests.Where(r => r.RequestType == CosmosOperationType.Create).Sum(r => r.Count));
            }
        }
    }
}
