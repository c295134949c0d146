/*
 * All sample messages available based on this article: https://docs.microsoft.com/en-us/azure/event-grid/event-schema-blob-storage#example-event
 */
namespace HibernatingRhinos.Profiler.BackEnd.Listeners.AzureStorage
{
	/// <summary>
	/// Event Grid blob storage event as read from the queue. The listener reads only eventType,
	/// subject and data.url.
	/// </summary>
	public class BlobEventSubscriptionMessage
	{
		/// <summary>
		/// Only events of this type lead to a blob being downloaded. Other types are left on the
		/// queue.
		/// </summary>
		public const string BlobCreatedEventType = "Microsoft.Storage.BlobCreated";

		public BlobEventDetails data { get; set; }
		public string dataVersion { get; set; }
		public string eventType { get; set; }
		public string id { get; set; }
		public int metadataVersion { get; set; }
		public string subject { get; set; }
		public string topic { get; set; }
	}

	public class StorageDiagnostics
	{
		public string batchId { get; set; }
	}

	/// <summary>
	/// If changes in the schema are made, messages in the queue will simply get discarded due to inability to deserialize them.
	/// </summary>
	public class BlobEventDetails
	{
		public string api { get; set; }
		public string blobType { get; set; }
		public string clientRequestId { get; set; }
		public int contentLength { get; set; }
		public string contentType { get; set; }
		public string eTag { get; set; }
		public string requestId { get; set; }
		public string sequencer { get; set; }
		public StorageDiagnostics storageDiagnostics { get; set; }
		public string url { get; set; }
	}
}
