/*
 * Cosmos SDK generations; NotSupported is the zero default value.
 */
namespace HibernatingRhinos.Profiler.Appender.Cosmos
{
    internal enum CosmosApiVersion
    {
        NotSupported,
        V2,
        V3,
    }
}
