/*
 * Wraps a Cosmos container name in quotes followed by the word "container", for use in messages.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	public static class CosmosRequestInfoMessage
	{
		public static string FormatContainerName(string containerName)
		{
			return $"'{containerName}' container";
		}
	}
}
