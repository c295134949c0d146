/*
 * Logger names that tag published Cosmos request and response events.
 */
namespace HibernatingRhinos.Profiler.Appender.Cosmos
{
    public static class CosmosLoggerNames
    {
        public const string Request = "Cosmos.Request";
        public const string Response = "Cosmos.Response";
    }
}
