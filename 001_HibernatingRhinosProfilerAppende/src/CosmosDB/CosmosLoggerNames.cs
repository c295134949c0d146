/*
 * Holds the two logger names used for Cosmos requests and responses.
 */
namespace HibernatingRhinos.Profiler.Appender.CosmosDB
{
	public static class CosmosLoggerNames
	{
		public const string Request = "Cosmos.Request";

		public const string Response = "Cosmos.Response";
	}
}
