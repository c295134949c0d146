/*
 * Polls an Azure Storage queue for blob-created event messages on a background thread. For each
 * event it downloads the named blob from the configured container, gunzips it, and hands the
 * protocol-buffer messages to a ProtocolBuffersMessageStreamPublisher. After a message is handled,
 * the blob is deleted in the background if the configuration says so, and the queue message is
 * removed. Start launches the loop and Dispose stops it through the shared doWork flag and
 * cancellation token. LoadBlobs skips the queue and reads blobs directly, using daily name
 * prefixes across a date range.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Azure;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Queues;
using Azure.Storage.Queues.Models;
using Google.Protobuf;
using HibernatingRhinos.Profiler.Appender.Messages;
using Newtonsoft.Json;
using log4net;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners.AzureStorage
{
	public class AzureProfilerLogsListener : IDisposable
	{
		private readonly AzureStorageConnectionConfiguration configuration;
		private readonly EventsObserver eventsObserver;
		private readonly Action<MessageWrapper> copyMessageToLocalTempStream;
		private readonly ShouldPublishMessageSpecification shouldPublishMessageSpecification;
		private readonly QueueClient queueClient;
		private readonly BlobContainerClient blobContainerClient;

		private Thread processingThread;
		private bool doWork;
		/// <summary>
		/// Created up front so Dispose can cancel it even if Start was never called; Start replaces
		/// it.
		/// </summary>
		private CancellationTokenSource cts = new CancellationTokenSource();

		public AzureProfilerLogsListener(AzureStorageConnectionConfiguration configuration, EventsObserver eventsObserver, 
			Action<MessageWrapper> copyMessageToLocalTempStream, ShouldPublishMessageSpecification shouldPublishMessageSpecification)
		{
			this.configuration = configuration;
			this.eventsObserver = eventsObserver;
			this.copyMessageToLocalTempStream = copyMessageToLocalTempStream;
			this.shouldPublishMessageSpecification = shouldPublishMessageSpecification;
			queueClient = new QueueClient(configuration.ConnectionString, configuration.QueueName);
			blobContainerClient = new BlobContainerClient(configuration.ConnectionString, configuration.ContainerName);
		}

		public bool TryConnect()
		{
			try
			{
				// Both the queue and the container must exist. Any exception is logged and
				// reported as false.
				return queueClient.Exists() && blobContainerClient.Exists();
			}
			catch (Exception ex)
			{
				Log.Warn("Could not connect to Azure storage", ex);
				return false;
			}
		}

		public void Start()
		{
			// Only the queue is checked here; a missing container shows up later as a per-message
			// error.
			if (queueClient.Exists() == false)
			{
				throw new InvalidOperationException($"Queue '{configuration.QueueName}' does not exist. Please create it and configure Azure storage events to push messages there on blob item creation");
			}

			// A background thread, so it does not keep the process alive.
			processingThread = new Thread(ProcessFromQueue)
			{
				IsBackground = true,
				Name = "Logs processor from Azure queue",
				Priority = ThreadPriority.Normal
			};
			doWork = true;
			// A fresh token source lets the listener start again after an earlier cancellation.
			cts = new CancellationTokenSource();
			processingThread.Start();
		}

		internal void ProcessFromQueue()
		{
			do
			{
				try
				{
					var receivedAny = false;
					// Receives at most MaxNumberOfLogsToProcess messages per poll (10 by default).
					var queueMessages = GetMessages(cts.Token);

					// Messages in a batch are handled concurrently; receivedAny turns true once
					// any of them returns true.
					Parallel.ForEach(queueMessages, message =>
					{
						receivedAny |= ProcessSingleMessage(message);
					});

					// Sleeps one second only when nothing in the batch was handled.
					if (receivedAny == false)
					{
						// avoid a tight loop when there is no work to do
						Thread.Sleep(1000);
					}
				}
				catch (OperationCanceledException)
				{
					// Cancellation from Dispose ends the loop.
					break;
				}
				catch (Exception ex)
				{
					// Other errors are logged, and polling goes on with the next iteration.
					Log.Fatal("Error when listening to profiler logs on Azure storage", ex);
				}

				if (doWork == false)
				{
					break;
				}
			} while (cts.Token.IsCancellationRequested == false);
		}

		private bool ProcessSingleMessage(QueueMessage message)
		{
			BlobClient blobClient = null;
			string blobName = null;
			try
			{
				string messageText;
				// Text whose length is a multiple of 4 and that does not start with '{' is treated
				// as Base64-encoded JSON. Raw JSON, which starts with '{', is used as is.
				if (message.MessageText.Length % 4 == 0 && message.MessageText.TrimStart().StartsWith("{") == false)
				{
					var bytes = Convert.FromBase64String(message.MessageText);
					messageText = Encoding.UTF8.GetString(bytes);
				}
				else
				{
					messageText = message.MessageText;
				}

				var subscriptionEvent = JsonConvert.DeserializeObject<BlobEventSubscriptionMessage>(messageText);
				// Non-created events return false before the delete step below, so this method
				// leaves them in the queue.
				if (subscriptionEvent.eventType != BlobEventSubscriptionMessage.BlobCreatedEventType)
				{
					return false;
				}

				if (!subscriptionEvent.subject.Contains($"/{configuration.ContainerName}/"))
				{
					return false;
				}

				// Blob name in the message can contain timestamp used for metadata lookup, not the actual name of the underlying file. Extracting it from URL instead.
				blobName = GetBlobName(subscriptionEvent);			
				// An empty name throws, and the catch below logs it.
				if (String.IsNullOrEmpty(blobName)) ThrowFoundEmptyBlobName(subscriptionEvent.data.url);

				var logBlobItem = new ProfilerLogBlobItem
				{
					MessageId = message.MessageId,
					BlobName = blobName
				};

				blobClient = blobContainerClient.GetBlobClient(logBlobItem.BlobName);

				ProcessBlob(blobClient);
			}
			catch (OperationCanceledException)
			{
				// On cancellation the queue message is not deleted.
				return false;
			}
			catch (Exception ex)
			{
				Log.Fatal("Error when processing profiler logs from Azure storage", ex);
				// Clearing blobClient keeps a blob that failed to process, but the queue message
				// is still deleted below.
				blobClient = null;
			}

			if (blobClient != null && configuration.DeleteBlobsAfterProcessing)
			{
				// Fire-and-forget delete: the task is not awaited, and a 404 is ignored because
				// the blob is already gone.
				Task.Factory.StartNew(async () =>
				{
					try
					{
						await blobClient.DeleteAsync(DeleteSnapshotsOption.None, null, cts.Token);
					}
					catch (RequestFailedException rex)
					{
						if (rex.Status != 404)
						{
							Log.Warn($"Failed to delete processed '{blobName}' blob from container '{queueClient.Name}'.", rex);
						}
					}
					catch (Exception ex)
					{
						// Errors that come after cancellation are not logged.
						if (cts.IsCancellationRequested == false)
						{
							Log.Warn($"Error when deleting already processed '{blobName}' blob from container '{queueClient.Name}'.", ex);
						}
					}
				}, TaskCreationOptions.LongRunning);
			}

			try
			{
				// The PopReceipt from this receive is needed to delete the message.
				queueClient.DeleteMessage(message.MessageId, message.PopReceipt, cts.Token);
			}
			catch (OperationCanceledException)
			{
				// Do nothing, we are asked to stop
			}
			catch (Exception ex)
			{
				Log.Warn($"Error when deleting already processed message from queue '{queueClient.Name}', message id - {message.MessageId}", ex);
			}

			// True even when processing failed, because the message was still consumed.
			return true;
		}

		private void ProcessBlob(BlobClient blobClient)
		{
			// The blob content is expected to be a gzip-compressed stream of protocol-buffer
			// messages.
			var response = blobClient.Download();
			using (var zipStream = new GZipStream(response.Value.Content, CompressionMode.Decompress))
			{
				try
				{
					using (var protoBuffStreamPublisher = new ProtocolBuffersMessageStreamPublisher(eventsObserver, zipStream, copyMessageToLocalTempStream, shouldPublishMessageSpecification)
					{
						IsProductionProfiling = false,
						ProductionPassword = null,
						HandleConnectionStatus = (s,b) => {}
					})
					{
						protoBuffStreamPublisher.PublishMessagesFromStream();
					}
				}
				catch (InvalidProtocolBufferException)
				{
					// Thrown when reaching the end of the file. Can be safely ignored because of the way the appender works - there is no header in profiling files.
					// ProtoBuff deserializer tries to read the length of the next item by > 1 byte when there are no more bytes and throws when it reads 0.
				}
			}
		}

		/// <summary>
		/// Returns everything after the first "/container/" in the event URL, matched
		/// case-insensitively. With container "logs", ".../logs/a/b.gz" gives "a/b.gz".
		/// </summary>
		private string GetBlobName(BlobEventSubscriptionMessage subscriptionEvent)
		{
			var key = $"/{configuration.ContainerName}/";
			var containerIndex = subscriptionEvent.data.url.IndexOf(key, StringComparison.OrdinalIgnoreCase);
			if (containerIndex == -1)
			{
				throw new InvalidOperationException("Could not extract blob name from url: " + subscriptionEvent.data.url);
			}

			return subscriptionEvent.data.url.Substring(containerIndex + key.Length, subscriptionEvent.data.url.Length - (containerIndex + key.Length));

		}

		private void ThrowFoundEmptyBlobName(string blobUrl)
		{
			throw new InvalidOperationException("Encountered a blob with empty name. Full URL: " + blobUrl);
		}

		private QueueMessage[] GetMessages(CancellationToken token)
		{
			// Only the token is passed, so the queue's default visibility timeout applies.
			var response = queueClient.ReceiveMessages(configuration.MaxNumberOfLogsToProcess, cancellationToken: token);
			return response.Value;
		}

		/// <summary>
		/// Directly fetch blobs instead of handling them from the queue/Event Grid.
		/// </summary>
		/// <returns>Number of processed blobs</returns>
		public int LoadBlobs(DateTime from, DateTime to)
		{
			var dailyPrefixes = GetDailyPrefixes();
			var processedBlobs = 0;
			foreach (var dailyPrefix in dailyPrefixes)
			{
				var blobs = blobContainerClient.GetBlobs(Azure.Storage.Blobs.Models.BlobTraits.None, BlobStates.None, dailyPrefix); 
				foreach (BlobItem blob in blobs)
				{
					if (blob.Deleted) continue;

					// check if blob is from correct time frame
					const string dateFormat = "yyyy-MM-dd/HH:mm:ss";
					// Names must begin with a "yyyy-MM-dd/HH:mm:ss" timestamp. If parsing fails,
					// blobDate is DateTime.MinValue, which the range check then drops unless from
					// is MinValue too.
					if (!DateTime.TryParseExact(blob.Name.Substring(0, dateFormat.Length), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var blobDate))
						Log.Warn($"Could not parse date from the blob name: {blob.Name.Substring(0,dateFormat.Length)}");
					// Both bounds are inclusive.
					if (blobDate < from || blobDate > to) 
						continue;

					var client = blobContainerClient.GetBlobClient(blob.Name);
					// Blobs are processed one at a time here and are never deleted.
					ProcessBlob(client);
					processedBlobs++;
				}
			}

			 return processedBlobs;

			List<string> GetDailyPrefixes()
			{
				var prefixes = new List<string>();

				// Both ends are cut to midnight, so a range over three calendar days gives three
				// "yyyy-MM-dd/" prefixes.
				var currentDate = new DateTime(from.Year, from.Month, from.Day);
				var lastDate = new DateTime(to.Year, to.Month, to.Day);

				for (DateTime day = currentDate; day <= lastDate; day = day.AddDays(1))
				{
					string prefix = String.Format("{0:yyyy-MM-dd}/", day);
					prefixes.Add(prefix); 
				}

				return prefixes;
			}
		}

		public void Dispose()
		{
			// The flag and the cancellation both stop the loop. Join then blocks until the current
			// iteration, including any one-second sleep, finishes.
			doWork = false;
			cts?.Cancel();
			processingThread?.Join();
		}


		private static readonly ILog Log = LogManager.GetLogger(typeof(AzureProfilerLogsListener));
	}
}
