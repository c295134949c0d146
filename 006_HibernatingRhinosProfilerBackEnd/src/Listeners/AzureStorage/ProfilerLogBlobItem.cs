/*
 * Pairs a queue message id with the blob name taken from its event.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Listeners.AzureStorage
{
	public class ProfilerLogBlobItem
	{
		public string MessageId { get; set; }

		public string BlobName { get; set; }
	}
}
