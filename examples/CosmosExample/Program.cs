using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using CosmosEmulator;
using HibernatingRhinos.Profiler.Appender.CosmosDB;
using Microsoft.Azure.Cosmos;
using Newtonsoft.Json;

namespace CosmosExample
{
    /// <summary>
    /// Profiles a CosmosClient: the requests of a few operations go to the profiler listening on 127.0.0.1 (port
    /// 22899 unless given), where they show up with their alerts and in the request reports.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The first argument, if present, is the port and must parse as an int. Otherwise the
            // configuration's DefaultPort is used.
            var port = args.Length > 0 ? int.Parse(args[0]) : new CosmosDBAppenderConfiguration().DefaultPort;
            using (var emulator = new CosmosEmulatorServer())
            using (var client = CreateClient(emulator))
            {
                // Profiling is initialized on the already built client, before RunAsync sends its
                // first request.
                CosmosDBProfiler.Initialize(new CosmosDBAppenderConfiguration { Port = port }, client);
                try
                {
                    RunAsync(client).GetAwaiter().GetResult();
                }
                finally
                {
                    // Shutdown runs inside both using blocks, so the client and emulator are still
                    // alive when profiling stops.
                    CosmosDBProfiler.Shutdown();
                }
                Console.WriteLine("Requests answered by the Cosmos DB stand-in at " + emulator.Endpoint + ":");
                foreach (var request in emulator.RequestLog)
                    Console.WriteLine("  " + request);
            }
            return 0;
        }

        /// <summary>
        /// Plain HTTP in gateway mode: every request goes through the SDK's HttpClient to the stand-in.
        /// </summary>
        public static CosmosClient CreateClient(CosmosEmulatorServer emulator)
        {
            return new CosmosClient(emulator.Endpoint.ToString(), CosmosEmulatorServer.AccountKey,
                new CosmosClientOptions { ConnectionMode = ConnectionMode.Gateway, LimitToEndpoint = true });
        }

        public static async Task RunAsync(CosmosClient client)
        {
            Database database = await client.CreateDatabaseIfNotExistsAsync("shop");
            Container orders = await database.CreateContainerIfNotExistsAsync("orders", "/customer");

            var customers = new[] { "alice", "bob", "carol" };
            for (var i = 1; i <= 6; i++)
            {
                // The customer is customers[i % 3]: orders 1 and 4 go to bob, 2 and 5 to carol, 3
                // and 6 to alice. That is why order "1" is read with bob's partition key and the
                // alice query counts 2.
                var order = new Order { Id = i.ToString(), Customer = customers[i % customers.Length], Total = i * 10 };
                // The partition key must equal the order's "customer" value, because the container
                // is partitioned on /customer.
                await orders.CreateItemAsync(order, new PartitionKey(order.Customer));
            }

            ItemResponse<Order> first = await orders.ReadItemAsync<Order>("1", new PartitionKey("bob"));
            Console.WriteLine("Read order 1 of " + first.Resource.Customer + ", " + first.RequestCharge + " RU");

            // Without a partition key and without a limit: every order of the container.
            var all = await QueryAsync(orders, new QueryDefinition("SELECT * FROM c"));
            Console.WriteLine("All orders: " + all.Count);
            var ofAlice = await QueryAsync(orders, new QueryDefinition("SELECT * FROM c WHERE c.customer = @customer").WithParameter("@customer", "alice"));
            Console.WriteLine("Orders of alice: " + ofAlice.Count);

            try
            {
                // Only NotFound is caught. Any other status from this read propagates out of
                // RunAsync.
                await orders.ReadItemAsync<Order>("404", new PartitionKey("alice"));
            }
            catch (CosmosException e) when (e.StatusCode == HttpStatusCode.NotFound)
            {
                Console.WriteLine("Order 404 does not exist");
            }
        }

        private static async Task<List<Order>> QueryAsync(Container container, QueryDefinition query)
        {
            var results = new List<Order>();
            using (var iterator = container.GetItemQueryIterator<Order>(query))
            {
                // The query returns results one page per ReadNextAsync, so pages are read until
                // HasMoreResults turns false.
                while (iterator.HasMoreResults)
                    results.AddRange(await iterator.ReadNextAsync());
            }
            return results;
        }

        public class Order
        {
            /// <summary>
            /// The JSON names must be "id" and "customer" to match the document id and the
            /// /customer partition key path.
            /// </summary>
            [JsonProperty("id")] public string Id { get; set; }
            [JsonProperty("customer")] public string Customer { get; set; }
            [JsonProperty("total")] public decimal Total { get; set; }
        }
    }
}
