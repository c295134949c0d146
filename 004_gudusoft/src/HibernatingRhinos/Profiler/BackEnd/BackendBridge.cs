using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Google.Protobuf;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Exceptions;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Listeners;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using System.Xml;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public class BackendBridge : IBackendBridgeWithNotifications
	{
		/// <summary>
		/// Socket error code returned when the listening port is already bound, which here is taken
		/// to mean another profiler instance owns it.
		/// </summary>
		private const int BringAnotherApplicationToFront = 10048;
		/// <summary>
		/// Keyed by the id returned from StartLoadFromFile; an entry is removed once a status poll
		/// sees it complete or it is cancelled.
		/// </summary>
		private readonly IDictionary<Guid, CancellationToken> cancellationTokens = new Dictionary<Guid, CancellationToken>();
		private readonly IDictionary<Guid, IDisposable> disposables = new Dictionary<Guid, IDisposable>();
		public readonly EventsObserver EventsObserver = new EventsObserver();
		private bool wasInitialized;
		private ILoggingEventListener loggingEventListener;
		private IDisposable listeningStopAction;
		private ProfilerConfiguration configuration;

		public ReactiveModelBuilder ModelBuilder { get; private set; }

		public ProfilerConfiguration Configuration
		{
			get { return configuration ?? (configuration = new ProfilerConfiguration()); }
			set { configuration = value; }
		}

		/// <summary>
		/// Requires Initialize to have run first so that loggingEventListener exists.
		/// </summary>
		public Guid Connect(IPEndPoint endPoint)
		{
			if (wasInitialized == false)
			{
				throw new InvalidOperationException("Cannot connect to remote endpoint before bridge initialization");
			}
			IDisposable connectionStopAction = loggingEventListener.Connect(endPoint, null, null, null);
			var guid = Guid.NewGuid();
			disposables.Add(guid, connectionStopAction);
			return guid;
		}

		/// <summary>
		/// Unknown ids are ignored, and the entry stays in the dictionary after disposal.
		/// </summary>
		public void DisposeOf(Guid guid)
		{
			IDisposable disposable;
			var found = disposables.TryGetValue(guid, out disposable);
			if (found == false)
			{
				return;
			}
			disposable.Dispose();
		}

		/// <summary>
		/// Returns an id that DisposeOf uses to stop listening, and starts loading the context file if one is
		/// given. If the port is taken, the running instance is asked to come to the front (and to load the
		/// context file) and this call always throws.
		/// </summary>
		public Guid Start(int port, string contextFile = null)
		{
			Initialize();

			try
			{
				listeningStopAction = loggingEventListener.Start(port);
			}
			catch (SocketException e)
			{
				// Any other socket failure is not a second-instance case and propagates unchanged.
				if (e.ErrorCode != BringAnotherApplicationToFront)
					throw;
				try
				{
					//there is another instance running, we need to tell it to get into the foreground.
					using (var client = new TcpClient())
					{
						client.Connect(IPAddress.Loopback, port);
						using (var stream = client.GetStream())
						{
							// The listener reads the version 4 marker first, then delimited messages.
							AppenderVersion.WriteVersion(stream);
							new MessageWrapper
							{
								MessageId = Guid.NewGuid().ToString(),
								ContextFile = contextFile ?? "",
								Type = MessageWrapper.Types.MessageType.BringApplicationToFront
							}.WriteDelimitedTo(stream);
							stream.Flush();
						}
					}
				}
				catch (Exception inner)
				{
					throw new CouldNotActivateAnotherApplicationInstanceException("Failed to activate another instance of the profiler",
					                                                              inner);
				}

				// Reached only after the hand-off succeeded; callers use this exception to know
				// that this instance should exit.
				throw new AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException("Another application is already running, control was moved to it");
			}
			if (contextFile != null)
				RaiseBringApplicationToFront(contextFile);
			// The closure reads the field at disposal time, so the stop action can run only once,
			// and a later Start replaces what it stops.
			var action = new DisposableAction(() =>
			{
				if (listeningStopAction != null)
					listeningStopAction.Dispose();
				listeningStopAction = null;
			});
			var id = Guid.NewGuid();
			disposables.Add(id, action);
			return id;
		}

		///<summary>
		/// Starts logging - without actually listening.
		/// Useful when you want to use it in a console app,
		/// or when you use it in memory.
		///</summary>
		public void StartForProduction()
		{
			Initialize();

			// Unhooking the static channel delegates stops in-process appenders from publishing
			// into this observer.
			var disposableAction = new DisposableAction(() =>
			{
				InMemoryChannel.SendMessages = null;
				InMemoryChannel.SendStats = null;
			});
			InMemoryChannel.SendMessages = EventsObserver.Publish;
			InMemoryChannel.SendStats = EventsObserver.Publish;

			listeningStopAction = disposableAction;
			disposables.Add(Guid.NewGuid(), disposableAction);
		}

		/// <summary>
		/// Each call builds a fresh listener and model builder attached to the same EventsObserver.
		/// </summary>
		public void Initialize()
		{
			loggingEventListener = new ProtocolBuffersLoggingEventListener(EventsObserver, Configuration);
			ModelBuilder = new ReactiveModelBuilder
			{
				Configuration = Configuration,
				Bridge = this
			};
			ModelBuilder.Attach(EventsObserver);
			if (ModelBuilder.MessageProcessors == null)
			{
				throw new InvalidOperationException("MessageProcessors is not initialized.");
			}
			wasInitialized = true;
		}

		public void Pause()
		{
			EventsObserver.Pause();
		}

		public void Resume()
		{
			EventsObserver.Resume();
		}

		public void SaveToFile(string filename)
		{
			loggingEventListener.CopyTo(filename);
		}

		public void OpenFile(string pathToFile, int column, int line)
		{
			OpenFileProcessor.OpenFile(pathToFile, column, line);
		}

		/// <summary>
		/// An unknown or already-reported id counts as complete, so polling after completion stays
		/// harmless.
		/// </summary>
		public LoadFileStatus GetLoadFileStatus(Guid loadFileId)
		{
			CancellationToken token;
			var found = cancellationTokens.TryGetValue(loadFileId, out token);
			if (found == false)
			{
				return new LoadFileStatus
				{
					Complete = true,
				};
			}
			// The first poll that sees completion removes the token, so its exception message is
			// reported only once.
			var complete = token.IsCancelled || token.WasCompleted;
			if (complete)
				cancellationTokens.Remove(loadFileId);
			return new LoadFileStatus
			{
				Complete = complete,
				ExceptionMessage = token.Exception != null ? token.Exception.Message : null,
				NumberOfLoadedMessages = token.NumberOfLoadedMessages
			};
		}

		public void CancelLoadFileStatus(Guid loadFileId)
		{
			CancellationToken token;
			var found = cancellationTokens.TryGetValue(loadFileId, out token);
			if (found == false)
			{
				return;
			}
			token.Cancel();
			cancellationTokens.Remove(loadFileId);
		}

		/// <summary>
		/// Loads in the background and returns an id for GetLoadFileStatus and
		/// CancelLoadFileStatus. The file is tried as log4j XML first, then as a protocol buffers
		/// capture.
		/// </summary>
		public Guid StartLoadFromFile(string filename)
		{
			var cancellationToken = new CancellationToken();
			var guid = Guid.NewGuid();
			cancellationTokens.Add(guid, cancellationToken);

			Task.Factory.StartNew(() =>
			{
				try
				{
					try
					{
						using (var stream = File.OpenRead(filename))
						{
							if (TryParsingLog4JSchemaFile(cancellationToken, stream))
							{
								return;
							}
							// The XML attempt may have consumed part of the stream, so it is
							// rewound before the binary read.
							stream.Position = 0;
							new ProtocolBuffersMessageStreamPublisher(EventsObserver, stream, x => { },
							                                          new ShouldPublishMessageSpecification())
								.PublishMessagesFromStream(cancellationToken);
						}
					}
					catch (InvalidProtocolBufferException)
					{
						// The delimited read ends this way at the end of the file, as the listener's does when a socket closes.
					}
					catch (Exception e)
					{
						cancellationToken.Exception = e;
					}
				}
				finally
				{
					// Completion is flagged only after observers have drained, so a status poll
					// does not report done while messages are still being built into the model.
					EventsObserver.WaitForAllMessages(cancellationToken);
					cancellationToken.WasCompleted = true;
				}
			});
			return guid;
		}

		/// <summary>
		/// Returns false only when the content is not XML. Messages already published before an
		/// XmlException in mid-file stay published.
		/// </summary>
		private bool TryParsingLog4JSchemaFile(CancellationToken cancellationToken, Stream stream)
		{
			try
			{
				var log4jMessages = new LoggingEventParser();
				foreach (var item in log4jMessages.Decode(stream))
				{
					if (cancellationToken.IsCancelled)
						return true;
					EventsObserver.Publish(item);
					cancellationToken.AddLoadedMessage();
				}
				return true;
			}
			catch (XmlException)
			{
				return false;
				// ignore this, this is not an valid log4j file
			}
		}

		/// <summary>
		/// Starts loading the context file, when there is one, and tells the user interface to come to the front
		/// with the file and its load id.
		/// </summary>
		public void RaiseBringApplicationToFront(string contextFile)
		{
			// A null file info is passed when there is no context file.
			OpenFileInfo fileInfo = null;
			if (string.IsNullOrEmpty(contextFile) == false)
				fileInfo = new OpenFileInfo { Token = StartLoadFromFile(contextFile), FileName = contextFile };
			Notifications.RaiseBringApplicationToFront(fileInfo);
		}

		public void RaiseShutdownAndOutputReport()
		{
			Notifications.RaiseShutdownAndOutputReport();
		}

		public void Clear()
		{
			loggingEventListener.Clear(true);
			ModelBuilder.Clear();
		}

		///<summary>
		/// Delete the temp file that contain the socket messages and clear
		/// the cache of the connection that were already loaded so we won't reload
		/// them
		///</summary>
		public void DeleteTempFile()
		{
			loggingEventListener.Clear(false);
		}

		public void ClearExcept(IList<Guid> sessionIds)
		{
			ModelBuilder.ClearExcept(sessionIds);
		}

		public void Dispose()
		{
			if (listeningStopAction != null)
				listeningStopAction.Dispose();
			EventsObserver.Dispose();
		}

		public void RefreshConfiguration(ProfilerConfiguration configuration)
		{
			Configuration = configuration;
			if (ModelBuilder != null)
			{
				ModelBuilder.Configuration = Configuration;
				// The rules read their limits from the configuration they were made with.
				foreach (var processor in ModelBuilder.StatementProcessors)
					processor.Configuration = Configuration;
				foreach (var processor in ModelBuilder.SessionProcessors)
					processor.Configuration = Configuration;
				foreach (var processor in ModelBuilder.CosmosOperationProcessors)
					processor.Configuration = Configuration;
			}
		}

		public ReportsBridge Reports
		{
			get { return ModelBuilder.Reports; }
		}

		public NotificationsBridge Notifications
		{
			get { return ModelBuilder.Notifications; }
		}
	}
}
