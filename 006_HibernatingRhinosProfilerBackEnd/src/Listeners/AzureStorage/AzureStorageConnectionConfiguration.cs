/*
 * Holds the connection string, queue name and container name for the Azure listener. By default it
 * deletes processed blobs and receives at most ten queue messages per poll.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Listeners.AzureStorage
{
	public class AzureStorageConnectionConfiguration
	{
		public AzureStorageConnectionConfiguration(string connectionString, string queueName, string containerName)
		{
			ConnectionString = connectionString;
			QueueName = queueName;
			ContainerName = containerName;

			DeleteBlobsAfterProcessing = true;
			MaxNumberOfLogsToProcess = 10;
		}

		public string ConnectionString { get; set; }

		public string QueueName { get; set; }

		public string ContainerName { get; set; }

		public bool DeleteBlobsAfterProcessing { get; set; }

		public int MaxNumberOfLogsToProcess { get; set; }
	}	
}
