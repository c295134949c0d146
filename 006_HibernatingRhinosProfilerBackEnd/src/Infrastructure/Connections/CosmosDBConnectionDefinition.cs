/*
 * Names Cosmos DB for display, with HttpClient as its class name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
    public class CosmosDBConnectionDefinition : IConnectionDefinition
    {
        public string DisplayName => "Cosmos DB";
        public string ClassName => "System.Net.Http.HttpClient";
    }
}
