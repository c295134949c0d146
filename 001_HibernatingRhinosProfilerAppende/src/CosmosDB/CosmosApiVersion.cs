/*
 * Enumerates Cosmos API versions; zero, the enum's default value, means the version is not
 * supported.
 */
namespace HibernatingRhinos.Profiler.Appender.CosmosDB
{
	internal enum CosmosApiVersion
	{
		NotSupported = 0,
		V2,
		V3
	}
}
