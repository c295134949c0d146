/*
 * Cosmos appender settings that differ from the base only in the default port, 22899.
 */
using Newtonsoft.Json.Serialization;

namespace HibernatingRhinos.Profiler.Appender.Cosmos
{
    public class CosmosDBAppenderConfiguration : AppenderConfiguration
    {
        public override int DefaultPort => 22899;
    }
}
