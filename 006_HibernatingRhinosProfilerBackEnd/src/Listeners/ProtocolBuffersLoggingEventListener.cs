/*
 * Receives profiler messages over TCP, either by accepting connections from profiled applications
 * or by dialing out to a production endpoint, and can also attach an Azure storage source. Each
 * connection gets a background thread that wraps the socket in a
 * ProtocolBuffersMessageStreamPublisher, which pushes events into the shared EventsObserver and
 * hands every accepted message back to CopyMessageToLocalTempStream. That callback appends the
 * message to a temp file, so the session can be saved with CopyTo or discarded with Clear; all
 * access to that file goes through copiedStreamLock. Publishers are tracked through weak
 * references so Clear can reset their string pools without keeping them alive.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.Listeners.AzureStorage;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Util;
using log4net;
using Google.Protobuf;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners
{
    public class ProtocolBuffersLoggingEventListener : ILoggingEventListener
    {
        private readonly ILog logger = LogManager.GetLogger(typeof (ProtocolBuffersLoggingEventListener));
        private readonly object copiedStreamLock = new object();
        /// <summary>
        /// Weak references let a finished connection's publisher be collected; dead entries are
        /// pruned in Clear.
        /// </summary>
        private readonly ConcurrentSet<WeakReference<ProtocolBuffersMessageStreamPublisher>> registeredPublishers = new ConcurrentSet<WeakReference<ProtocolBuffersMessageStreamPublisher>>();
        /// <summary>
        /// One instance is shared by every publisher and the Azure listener, so a message id seen
        /// on any source is published once.
        /// </summary>
        private readonly ShouldPublishMessageSpecification shouldPublishMessageSpecification = new ShouldPublishMessageSpecification();
        private TcpListener listener;
        private Stream copiedStream;
        private readonly EventsObserver eventsObserver;
        private string copiedMessagesPath;
        private readonly ProfilerConfiguration profilerConfiguration;

        public ProtocolBuffersLoggingEventListener(EventsObserver eventsObserver, ProfilerConfiguration configuration)
        {
            this.eventsObserver = eventsObserver;
            profilerConfiguration = configuration;
        }

        /// <summary>
        /// Listens on all interfaces; with port 0 the OS picks a free port, which GetListenerPort
        /// reports. The temp file is created before the first accept because incoming messages are
        /// copied into it, and disposing the result stops listening and starts a fresh empty temp
        /// file.
        /// </summary>
        public IDisposable Start(int port)
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            CreateCopiedStream();
            listener.BeginAcceptTcpClient(BeginAcceptTcpClient, null);
            return new DisposableAction(() =>
            {
                listener.Stop();
                Clear(true);
            });
        }

        /// <summary>
        /// Dials a remote endpoint for production profiling; the password and status callback go to
        /// the publisher, and reconnectDialog runs if reading ends with an IOException.
        /// </summary>
        public IDisposable Connect(IPEndPoint endPoint, string productionPassword, Action<string, bool> handleConnectionStatus, Action reconnectDialog)
        {
            CreateCopiedStream();
            var tcpClient = new TcpClient();
            tcpClient.Connect(endPoint);
            CreateThreadToReadFromRemoteSocket(tcpClient, true, productionPassword, handleConnectionStatus, reconnectDialog);
            return new DisposableAction(() =>
            {
                if (tcpClient.Client != null)
                    tcpClient.Client.Close();
                tcpClient.Close();
                Clear(true);
            });
        }

        /// <summary>
        /// The Azure listener itself is returned as the disposable; a failed TryConnect throws
        /// before Start is called.
        /// </summary>
        public IDisposable ConnectToAzureStorage(AzureStorageConnectionConfiguration configuration)
        {
            var listener = new AzureProfilerLogsListener(configuration, eventsObserver,
                CopyMessageToLocalTempStream, shouldPublishMessageSpecification);
            if (!listener.TryConnect())
            {
                throw new InvalidOperationException("Could not connect to Azure. Please verify the connection string and container and queue names");
            }
            listener.Start();
            return listener;
        }

        private void CreateCopiedStream()
        {
            // Each call gets a new path from the configuration and writes the version header
            // before any message is appended.
            copiedMessagesPath = profilerConfiguration.GetTempFileName();
            lock (copiedStreamLock)
            {
                copiedStream = File.Create(copiedMessagesPath);
                AppenderVersion.WriteVersion(copiedStream);
            }
        }

        /// <summary>
        /// Closes and deletes the current temp file, optionally starts a new one, and resets the
        /// string pools of every live publisher. An IOException from the delete is swallowed so the
        /// reset still completes. CopyMessageToLocalTempStream calls this while already holding
        /// copiedStreamLock, which works because Monitor locks are re-entrant.
        /// </summary>
        public void Clear(bool createEmptyFile)
        {
            lock (copiedStreamLock)
            {
                copiedStream?.Dispose();
                if (copiedMessagesPath != null)
                {
                    try
                    {
                        File.Delete(copiedMessagesPath);
                    }
                    catch (IOException)
                    {
                        // ignoring this error
                    }
                }

                if (createEmptyFile)
                {
                    CreateCopiedStream();
                }

                // Publishers whose target was collected are removed; live ones drop their pooled
                // strings.
                foreach (var publisher in registeredPublishers)
                {
                    ProtocolBuffersMessageStreamPublisher target;
                    if (publisher.TryGetTarget(out target) == false)
                    {
                        registeredPublishers.TryRemove(publisher);
                        continue;
                    }
                    target.Clear();
                }
            }
        }

        /// <summary>
        /// Saves the captured session: flushes and closes the temp file, replaces any existing file
        /// at the destination by moving the temp file there, then starts a new temp file so capture
        /// continues. A stream must already exist from Start, Connect or Clear(true).
        /// </summary>
        public void CopyTo(string fileToCopyTo)
        {
            lock (copiedStreamLock)
            {
                copiedStream.Flush();
                copiedStream.Dispose();
                File.Delete(fileToCopyTo);
                File.Move(copiedMessagesPath, fileToCopyTo);
                CreateCopiedStream();
            }
        }

        public int GetListenerPort()
        {
            // Only meaningful after Start; gives the port actually bound, which differs from the
            // requested one when 0 was passed.
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private void BeginAcceptTcpClient(IAsyncResult ar)
        {
            try
            {
                // The next accept is queued before this one is completed, so a slow connection
                // does not hold up others; a failure here, such as after Stop, is ignored.
                listener.BeginAcceptTcpClient(BeginAcceptTcpClient, null);
            }
            catch (Exception)
            {
                // ignore this            	
            }

            try
            {
                // After Stop this throws ObjectDisposedException, which is caught below as a
                // normal shutdown.
                var client = listener.EndAcceptTcpClient(ar);
                CreateThreadToReadFromRemoteSocket(client, false, null, null, null);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                logger.Info("Error when trying to accept a connection from profiled application", e);
            }
        }

        private void CreateThreadToReadFromRemoteSocket(TcpClient client, bool isProductionProfiling, string productionPassword, Action<string, bool> handleConnectionStatus, Action reconnectDialog)
        {
            // Each connection reads on its own background thread, so it cannot keep the process
            // alive; the using disposes the client however HandleConnection ends.
            var thread = new Thread(() =>
            {
                try
                {
                    using (client)
                    {
                        HandleConnection(client, isProductionProfiling, productionPassword, handleConnectionStatus, reconnectDialog);
                    }
                }
                catch (Exception e)
                {
                    logger.Error("Error when reading messages from profiled application", e);
                }
            })
            {
                // Named after the remote endpoint so the thread can be told apart from other
                // connections.
                Name = "Profiler - Listening to " + client.Client.RemoteEndPoint,
                IsBackground = true
            };
            thread.Start();
        }

        /// <summary>
        /// This method handle an open tcp connection
        /// </summary>
        private void HandleConnection(TcpClient tcpClient, bool isProductionProfiling, string productionPassword, Action<string, bool> handleConnectionStatus, Action reconnectDialog)
        {
            // Reads until the stream ends or fails; the usual ways a socket ends are caught
            // quietly, and every exit publishes ApplicationDetached through the finally.
            try
            {
                using (var publisher = new ProtocolBuffersMessageStreamPublisher(eventsObserver, tcpClient.GetStream(),
                    CopyMessageToLocalTempStream, shouldPublishMessageSpecification)
                {
                    IsProductionProfiling = isProductionProfiling,
                    ProductionPassword = productionPassword,
                    HandleConnectionStatus = handleConnectionStatus
                })
                {
                    // Registered before reading starts so a Clear during the session reaches this
                    // publisher.
                    registeredPublishers.Add(new WeakReference<ProtocolBuffersMessageStreamPublisher>(publisher));
                    publisher.PublishMessagesFromStream();
                }
            }
            catch (ObjectDisposedException)
            {
                //good bye
            }
            catch (InvalidProtocolBufferException)
            {
                //socket was closed... quit...                
            }
            catch (IOException)
            {
                // Only an IOException triggers the reconnect callback, which is null for accepted
                // connections.
                reconnectDialog?.Invoke();
            }
            catch (SocketException)
            {
                //probably the client shutdown itself
            }
            finally
            {
                HandleClosedConnection();
            }
        }

        private void CopyMessageToLocalTempStream(MessageWrapper message)
        {
            try
            {
                lock (copiedStreamLock)
                {
                    // Once the temp file grows past 0x40000000 bytes (1 GiB) it is discarded and
                    // restarted, so earlier messages drop out of the saved session and every
                    // publisher's pools are reset as well.
                    if (copiedStream.Length > 0x40000000)
                        Clear(true);
                    message.WriteDelimitedTo(copiedStream);
                }
            }
            catch (Exception)
            {
                // this is here to handle the case where the clear just happened (with an empty file creation) and we
                // tried to write but we wrote to the file by the clear deleted
                // Thankfully, protocol buffers delimited format plays nicely with zero data, so we won't get corruption here
                // we are only concerned about this for the "replay" message functionality, making sure that we can always
                // play a file and read it properly.
            }
        }

        private void HandleClosedConnection()
        {
            // The id is whatever LocalStorage.AttachedApplicationId holds now; the publisher sets
            // it on each ApplicationDetails message, so it is the most recently attached
            // application.
            eventsObserver.Publish(new ApplicationDetached(LocalStorage.AttachedApplicationId));
        }
    }
}
