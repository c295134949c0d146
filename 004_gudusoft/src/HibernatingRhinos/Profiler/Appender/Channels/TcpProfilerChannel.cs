/*
 * Sends profiler data over TCP to the host and port of a URI, reconnecting lazily whenever the
 * data path is checked and the client is absent or disconnected. Reconnect attempts are throttled
 * to one per 15 seconds, and connection failures are swallowed unless
 * ProfilerInfrastructure.ThrowOnConnectionErrors is set.
 */
using System;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    /// <summary>
    /// A profiler channel that takes it over the wire to an external profiler
    /// </summary>
    public class TcpProfilerChannel : StreamProfilerChannel
    {
        /// <summary>
        /// The target; only Host and Port are used for the connection.
        /// </summary>
        public Uri Sink
        {
            get; set;
        }

        /// <summary>
        /// Stays null until OpenChannel runs, and CloseChannel sets it back to null.
        /// </summary>
        protected TcpClient client;

        /// <summary>
        /// Starts at MinValue so the first check always attempts a connection.
        /// </summary>
        protected DateTime lastConnectionAttempt = DateTime.MinValue;
        /// <summary>
        /// Set on the first SocketException and not cleared afterwards.
        /// </summary>
        private DateTime? firstTimeFailedListenOnPortAt;

        public TcpProfilerChannel(Uri sink)
        {
            Sink = sink;
        }

        public override bool ShouldSendDataToProfiler
        {
            get
            {
                if(client == null ||
                    !client.Connected)
                {
                    // For example, a check 10 seconds after a failed attempt only reports false,
                    // while one 16 seconds after it retries.
                    if ((DateTime.Now - lastConnectionAttempt).TotalSeconds> 15)
                    {
                        lastConnectionAttempt = DateTime.Now;
                        InitializeChannelToProfiler();
                    }
                }
                return client != null && client.Connected;
            }
        }

        protected override Task OpenChannel()
        {
            try
            {
                client = new TcpClient();
                client.Connect(Sink.Host, Sink.Port);
                stream = client.GetStream();
            }
            catch (SocketException e)
            {
                if (ProfilerInfrastructure.ThrowOnConnectionErrors == false)
                    return Task.CompletedTask;
                // With throwing enabled, failures within 30 seconds of the first one still return
                // quietly, so the profiler gets time to start listening.
                if (firstTimeFailedListenOnPortAt == null)
                    firstTimeFailedListenOnPortAt = DateTime.Now;
                //we will only throw 30 seconds after the first failed connection attempt
                else if ((DateTime.Now - firstTimeFailedListenOnPortAt) > TimeSpan.FromSeconds(30))
                {
                    throw new InvalidOperationException(
                        string.Format(@"Could not connect the profiler backend. Please make sure that the profiler is running and listening to the '{0}' port.",
                                      Sink.Port), e);
                }
            }
            catch (Exception)
            {
                if (ProfilerInfrastructure.ThrowOnConnectionErrors == false)
                    return Task.CompletedTask;
                throw;
            }
            return Task.CompletedTask;
        }

        protected override void CloseChannel()
        {
            // A second call, or a call before any connection, does nothing.
            if (client == null) return;
            if (client.Client != null)
            {
                client.Client.Close();
            }
            client.Close();
            client = null;
        }
    }
}
