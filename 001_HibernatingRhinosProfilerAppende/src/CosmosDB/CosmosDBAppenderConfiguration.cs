/*
 * Profiler configuration for Cosmos DB that sets the default port 22899 and routes profiling start
 * and stop to CosmosDBProfiler.
 */
namespace HibernatingRhinos.Profiler.Appender.CosmosDB
{
    public class CosmosDBAppenderConfiguration : AppenderConfiguration
    {
        public override int DefaultPort => 22899;

        internal override void StartProfiling()
        {
            CosmosDBProfiler.StartCosmosDBProfiling();
        }

        internal override void StopProfiling()
        {
            CosmosDBProfiler.StopCosmosDBProfiling();
        }
    }
}
