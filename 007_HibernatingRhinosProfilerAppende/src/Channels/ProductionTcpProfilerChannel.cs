/*
 * Accepts profiler client connections on the configured port from any address and writes to all of
 * them through one composite stream. Profiling starts when the first client connects and stops
 * once the last stream has been removed after a failure. Accept callbacks and removal handling are
 * synchronized on the instance.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Google.ProtocolBuffers;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
	public class ProductionTcpProfilerChannel : StreamProfilerChannel
	{
		private readonly AppenderConfiguration configuration;
		private readonly TcpListener listener;
		private readonly CompositeStream compositeStream = new CompositeStream();

		public ProductionTcpProfilerChannel(AppenderConfiguration configuration)
		{
			this.configuration = configuration;
			listener = new TcpListener(IPAddress.Any, configuration.ProductionListenPort);
			listener.Start();
			listener.BeginAcceptTcpClient(OnAcceptTcpClient, null);
			compositeStream.OnRemoval += OnStreamRemoved;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		void OnStreamRemoved()
		{
			if (compositeStream.HasStreams)
				return;
			ProfilerIntegration.AvoidPublishing = true;
			configuration.StopProfiling();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		void OnAcceptTcpClient(IAsyncResult ar)
		{
			try
			{
				RegisterNewConnection(ar);
			}
			catch (Exception)
			{
			}
			finally
			{
				// Accepting is re-armed even after a failed registration; if the listener can no
				// longer accept, these exceptions end the loop.
				try
				{
					listener.BeginAcceptTcpClient(OnAcceptTcpClient, null);
				}
				catch (ObjectDisposedException)
				{
				}
				catch (SocketException)
				{
				}
			}
		}

		void RegisterNewConnection(IAsyncResult ar)
		{
			// Read before adding, so only a change from zero clients to one starts profiling.
			var hadStreams = compositeStream.HasStreams;

			var tcpClient = listener.EndAcceptTcpClient(ar);

			var networkStream = tcpClient.GetStream();
			compositeStream.Add(networkStream,
			                    () =>
			                    	{
			                    		networkStream.Dispose();
			                    		tcpClient.Close();
			                    	});
			if (hadStreams)
				return;
			ProfilerIntegration.AvoidPublishing = false;
			configuration.StartProfiling();
		}

		public override bool ShouldSendDataToProfiler
		{
			// True only while at least one client is connected.
			get { return compositeStream.HasStreams; }
		}

		protected override void OpenChannel()
		{
			// The base class writes through the shared composite and so reaches every connected
			// client.
			stream = compositeStream;
		}

		protected override void CloseChannel()
		{
		}
	}
}
