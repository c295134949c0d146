/*
 * Accepts connections on a fixed loopback port and gives each one its own thread running an
 * InternalConnectionHandler over the shared bridge. Accepting is a chain of asynchronous
 * callbacks, where each completion starts the next accept and Dispose stops the listener to end
 * the chain.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using log4net;

namespace HibernatingRhinos.Profiler.BackEnd.Remote
{
	public class RemoteBackeEndServer : IDisposable
	{
		private readonly ILog log = LogManager.GetLogger(typeof (RemoteBackeEndServer));
		private readonly IBackendBridge bridge;
		private readonly TcpListener listener;

		public RemoteBackeEndServer(IBackendBridge bridge)
		{
			this.bridge = bridge;
			// Loopback means only local processes can connect, and the constructor throws if port
			// 62819 is already taken.
			listener = new TcpListener(IPAddress.Loopback, 62819);
			listener.Start();
			listener.BeginAcceptTcpClient(OnAcceptTcpClient, null);
		}

		private void OnAcceptTcpClient(IAsyncResult asyncResult)
		{
			TcpClient tcpClient;
			try
			{
				tcpClient = listener.EndAcceptTcpClient(asyncResult);
			}
			catch (ObjectDisposedException)
			{
				// happens when the listener is stopped
				return;
			}
			catch (SocketException e)
			{
				// A failed accept is logged and the next accept is started, so one bad connection
				// does not stop the server.
				log.Warn("Failed to accept internal connection", e);
				try
				{
					listener.BeginAcceptTcpClient(OnAcceptTcpClient, null);
				}
				catch (ObjectDisposedException)
				{
					// happens when the listener is stopped
				}
				catch (SocketException)
				{
				}
				return;
			}

			log.Debug("Internal connection from " + tcpClient.Client.RemoteEndPoint);

			var connectionHandler = new InternalConnectionHandler(bridge, tcpClient);
			new Thread(connectionHandler.Execute)
			{
				Name = "Remote connection handler"
			}.Start();

			try
			{
				listener.BeginAcceptTcpClient(OnAcceptTcpClient, null);
			}
			catch (ObjectDisposedException)
			{
				// happens when the listener is stopped
			}
			catch (SocketException)
			{
			}
		}

		public void Dispose()
		{
			listener.Stop();
		}
	}
}
