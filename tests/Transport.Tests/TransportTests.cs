using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Azure.Storage.Blobs;
using Azure.Storage.Queues;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Listeners;
using HibernatingRhinos.Profiler.BackEnd.Listeners.AzureStorage;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using Newtonsoft.Json;
using Xunit;

namespace Transport.Tests
{
	/// <summary>
	/// ProfilerInfrastructure and Profile.Current are static, so both transports are tested in this one class, in turn.
	/// </summary>
	public class TransportTests : IDisposable
	{
		// Azurite, started by .ci/services on 127.0.0.1:10000 (blobs) and 10001 (queues).
		private const string Azurite = "UseDevelopmentStorage=true";
		private readonly string name = "profiler-" + Guid.NewGuid().ToString("N");
		private readonly string captureFolder = Path.Combine(Path.GetTempPath(), "transport-tests-" + Guid.NewGuid());

		public TransportTests()
		{
			Profile.Current = new EntityFrameworkProfile();
			Directory.CreateDirectory(captureFolder);
		}

		public void Dispose()
		{
			if (ProfilerInfrastructure.IsInitialized)
				ProfilerInfrastructure.Shutdown();
			Profile.Current = null;
			Directory.Delete(captureFolder, true);
		}

		private BackendBridge NewBackend()
		{
			var bridge = new BackendBridge();
			bridge.Configuration.TempFolderPath = captureFolder;
			bridge.Initialize();
			return bridge;
		}

		/// <summary>
		/// One unit of work of the profiled application, as the EF appender reports it.
		/// </summary>
		private static void RunUnitOfWork()
		{
			ProfilerIntegration.PublishProfilerEvent("s1", "EntityFramework.Connection", "Connection opened");
			ProfilerIntegration.PublishProfilerEvent("s1", "EntityFramework.Sql", "-- Statement q1\r\nSELECT * FROM Orders");
			ProfilerIntegration.PublishProfilerEvent("s1", "EntityFramework.Connection", "Connection closed");
		}

		private static void AssertUnitOfWorkArrived(BackendBridge bridge)
		{
			TestSupport.WaitUntil(() => bridge.ModelBuilder.Sessions.Values.Any(s => s.IsOpen == false));
			bridge.EventsObserver.WaitForAllMessages();
			Assert.Equal("SELECT * FROM Orders", bridge.ModelBuilder.Sessions.Values.Single().Statements.Single().RawSql);
		}

		/// <summary>
		/// The appender's Azure storage channel uploads its batch as a blob. The backend replays it by date
		/// (LoadBlobs); then, for the blob-created event the cloud would queue (put on the queue here), its Azure
		/// listener replays the blob into a session and deletes blob and message.
		/// </summary>
		[Fact]
		public void AzureStorage_BatchesUploadedByTheAppender_AreReplayedIntoSessions()
		{
			var container = new BlobContainerClient(Azurite, name);
			var queue = new QueueClient(Azurite, name);
			queue.Create();
			try
			{
				InitializeAzureAppender(TimeSpan.FromMilliseconds(300));
				RunUnitOfWork();
				TestSupport.WaitUntil(() => container.GetBlobs().Any());
				ProfilerInfrastructure.Shutdown();

				var blob = container.GetBlobs().Single().Name;
				Assert.Matches(@"^\d{4}-\d\d-\d\d/\d\d:\d\d:\d\d-000000\.profiler$", blob);
				// Replay by date, straight from the container (LoadBlobs).
				using (var bridge = NewBackend())
				{
					var configuration = new AzureStorageConnectionConfiguration(Azurite, name, name);
					var logs = new AzureProfilerLogsListener(configuration, bridge.EventsObserver, message => { }, new ShouldPublishMessageSpecification());
					Assert.Equal(1, logs.LoadBlobs(DateTime.UtcNow.AddHours(-1), DateTime.UtcNow.AddHours(1)));
					AssertUnitOfWorkArrived(bridge);
				}

				var blobCreated = JsonConvert.SerializeObject(new BlobEventSubscriptionMessage
				{
					eventType = BlobEventSubscriptionMessage.BlobCreatedEventType,
					subject = "/blobServices/default/containers/" + name + "/blobs/" + blob,
					data = new BlobEventDetails { url = container.Uri + "/" + blob }
				});
				// Event Grid puts its events on a storage queue base64-encoded.
				queue.SendMessage(Convert.ToBase64String(Encoding.UTF8.GetBytes(blobCreated)));

				using (var bridge = NewBackend())
				using (new ProtocolBuffersLoggingEventListener(bridge.EventsObserver, bridge.Configuration)
					.ConnectToAzureStorage(new AzureStorageConnectionConfiguration(Azurite, name, name)))
				{
					AssertUnitOfWorkArrived(bridge);
					TestSupport.WaitUntil(() => container.GetBlobs().Any() == false && queue.PeekMessages().Value.Length == 0);
				}
			}
			finally
			{
				container.DeleteIfExists();
				queue.DeleteIfExists();
			}
		}

		private static string BlobCreated(BlobContainerClient container, string blob) => JsonConvert.SerializeObject(new BlobEventSubscriptionMessage
		{
			eventType = BlobEventSubscriptionMessage.BlobCreatedEventType,
			subject = "/blobServices/default/containers/" + container.Name + "/blobs/" + blob,
			data = new BlobEventDetails { url = container.Uri + "/" + blob }
		});

		/// <summary>
		/// A blob-created event queued as plain JSON rather than base64, here of a length that is a multiple of four,
		/// is read as JSON and its blob replayed.
		/// </summary>
		[Fact]
		public void AzureStorage_PlainJsonEvent_IsReplayed()
		{
			var container = new BlobContainerClient(Azurite, name);
			var queue = new QueueClient(Azurite, name);
			queue.Create();
			try
			{
				ProfilerInfrastructure.Initialize(new EntityFrameworkAppenderConfiguration
				{
					AzureStorageConfiguration = new AzureStorageConfiguration
					{
						ConnectionString = Azurite, ContainerName = name, CreateContainerIfNotExists = true, TempPath = captureFolder,
						UploadTimeInterval = TimeSpan.FromMilliseconds(300), UploadSizeInBytesInterval = 1024 * 1024
					}
				});
				RunUnitOfWork();
				TestSupport.WaitUntil(() => container.GetBlobs().Any());
				ProfilerInfrastructure.Shutdown();

				var json = BlobCreated(container, container.GetBlobs().Single().Name);
				queue.SendMessage(json + new string(' ', (4 - json.Length % 4) % 4));
				using (var bridge = NewBackend())
				using (new ProtocolBuffersLoggingEventListener(bridge.EventsObserver, bridge.Configuration)
					.ConnectToAzureStorage(new AzureStorageConnectionConfiguration(Azurite, name, name)))
					AssertUnitOfWorkArrived(bridge);
			}
			finally
			{
				container.DeleteIfExists();
				queue.DeleteIfExists();
			}
		}

		/// <summary>
		/// A blob that cannot be read (here not compressed) is kept, though its event is taken off the queue.
		/// </summary>
		[Fact]
		public void AzureStorage_BlobThatFailsToProcess_IsNotDeleted()
		{
			var container = new BlobContainerClient(Azurite, name);
			var queue = new QueueClient(Azurite, name);
			container.Create();
			queue.Create();
			try
			{
				const string blob = "2026-01-01/12:00:00-000000.profiler";
				container.UploadBlob(blob, BinaryData.FromString("not a profiler log"));
				queue.SendMessage(Convert.ToBase64String(Encoding.UTF8.GetBytes(BlobCreated(container, blob))));

				using (var bridge = NewBackend())
				using (new ProtocolBuffersLoggingEventListener(bridge.EventsObserver, bridge.Configuration)
					.ConnectToAzureStorage(new AzureStorageConnectionConfiguration(Azurite, name, name)))
				{
					TestSupport.WaitUntil(() => queue.PeekMessages().Value.Length == 0);
					System.Threading.Thread.Sleep(1000); // a delete would be under way by now
					Assert.True(container.GetBlobClient(blob).Exists().Value);
				}
			}
			finally
			{
				container.DeleteIfExists();
				queue.DeleteIfExists();
			}
		}

		private void InitializeAzureAppender(TimeSpan uploadInterval)
		{
			ProfilerInfrastructure.Initialize(new EntityFrameworkAppenderConfiguration
			{
				AzureStorageConfiguration = new AzureStorageConfiguration
				{
					ConnectionString = Azurite,
					ContainerName = name,
					CreateContainerIfNotExists = true,
					TempPath = captureFolder,
					UploadTimeInterval = uploadInterval,
					UploadSizeInBytesInterval = 1024 * 1024
				}
			});
		}

		/// <summary>
		/// A batch still below its upload interval when the profiler shuts down is uploaded by the shutdown.
		/// </summary>
		[Fact]
		public void AzureStorage_ShutdownUploadsTheCurrentBatch()
		{
			var container = new BlobContainerClient(Azurite, name);
			try
			{
				InitializeAzureAppender(TimeSpan.FromHours(1));
				RunUnitOfWork();
				ProfilerInfrastructure.Shutdown();

				Assert.Single(container.GetBlobs());
			}
			finally
			{
				container.DeleteIfExists();
			}
		}

		/// <summary>
		/// A production application (what InitializeForProduction(port, password) sets up) listens with TLS;
		/// the backend connecting with a wrong password is refused, with the right one it gets the events.
		/// </summary>
		[Fact]
		public void ProductionTls_RightPasswordReachesTheBackend_WrongOneIsRefused()
		{
			var endPoint = new IPEndPoint(IPAddress.Loopback, TestSupport.FreePort());
			ProfilerInfrastructure.Initialize(new EntityFrameworkAppenderConfiguration
			{
				Production = true,
				Port = endPoint.Port,
				ProductionPassword = "let me in"
			});

			using (var bridge = NewBackend())
			{
				var listener = new ProtocolBuffersLoggingEventListener(bridge.EventsObserver, bridge.Configuration);
				var statuses = new ConcurrentQueue<string>();
				Action<string, bool> status = (text, isError) => statuses.Enqueue(text + (isError ? " (error)" : ""));

				using (listener.Connect(endPoint, "guess", status, null))
					TestSupport.WaitUntil(() => statuses.Count == 1);
				Assert.Equal("Password is not correct (error)", statuses.Single());

				using (listener.Connect(endPoint, "let me in", status, null))
				{
					TestSupport.WaitUntil(() => statuses.Count == 2);
					Assert.Equal("Connection: OK.", statuses.Last());
					RunUnitOfWork();
					AssertUnitOfWorkArrived(bridge);
				}
			}
		}
	}
}
