/*
 * Serves one request on an accepted TCP connection: the first line names an operation, later lines
 * carry its arguments, and the matching bridge call runs. A result goes back as "OK" followed by
 * JSON, and a failure sends an "Exception" line followed by the exception as JSON. The client,
 * stream, reader and writer live only for this single request, and Execute must run first because
 * Invoke and SerializeToClient use the reader and writer it opens.
 */
using System;
using System.IO;
using System.Net.Sockets;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using log4net;
using Newtonsoft.Json;

namespace HibernatingRhinos.Profiler.BackEnd.Remote
{
	public class InternalConnectionHandler
	{
		private readonly IBackendBridge bridge;
		private readonly TcpClient client;
		/// <summary>
		/// Set by Execute and used by Invoke and SerializeToClient; null until Execute opens the
		/// connection.
		/// </summary>
		private NetworkStream stream;
		private readonly ILog log = LogManager.GetLogger(typeof (InternalConnectionHandler));
		private StreamReader reader;
		private StreamWriter writer;

		public InternalConnectionHandler(IBackendBridge bridge, TcpClient client)
		{
			this.bridge = bridge;
			this.client = client;
		}

		/// <summary>
		/// Reads the operation name, dispatches it and flushes whatever reply was written; the
		/// nested using blocks dispose the writer, reader, stream and client in that order.
		/// </summary>
		public void Execute()
		{
			try
			{
				using (client)
				using (stream = client.GetStream())
				using (reader = new StreamReader(stream))
				using (writer = new StreamWriter(stream))
				{
					// ReadLine returns null if the peer closes before sending a line, and Invoke
					// then falls to its default case.
					var methodName = reader.ReadLine();
					try
					{
						Invoke(methodName);
					}
					catch (Exception e)
					{
						// Unlike the OK reply, this marker ends with a newline before the JSON.
						writer.WriteLine("Exception");
						var serializer = new JsonSerializer();
						serializer.Serialize(writer, e);
					}
					// Sends the buffered reply before the streams are disposed.
					writer.Flush();
				}
			}
			catch (ObjectDisposedException)
			{
				// will happens when the server is being killed
			}
			catch (Exception e)
			{
				// Errors while reading or writing the socket, including ones raised while sending
				// the Exception reply, are logged rather than rethrown, so the handler thread ends
				// quietly.
				log.Error("Failed to handle internal connection", e);
			}
		}

		private void Invoke(string methodName)
		{
			switch (methodName)
			{
				case "GetStatisticsSnapshots":
					{
						var result = bridge.GetStatisticsSnapshots();
						SerializeToClient(result);
						break;
					}
				case "GetBackendNotificationsSinceLastRequest":
					{
						var result = bridge.GetBackendNotificationsSinceLastRequest();
						SerializeToClient(result);
						break;
					}
				case "Pause":
					{
						bridge.Pause();
						break;
					}
				case "Resume":
					{
						bridge.Resume();
						break;
					}
				case "SaveToFile":
					{
						var fullPath = reader.ReadLine();

						bridge.SaveToFile(fullPath);
						break;
					}
				case "StartLoadFromFile":
					{
						var fullPath = reader.ReadLine();

						var id = bridge.StartLoadFromFile(fullPath);
						SerializeToClient(id);
						break;
					}
				case "GetLoadFileStatus":
					{
						// Guid.Parse throws on a malformed or missing id line, and the catch in
						// Execute turns that into an Exception reply.
						var id = Guid.Parse(reader.ReadLine());
						var result = bridge.GetLoadFileStatus(id);
						SerializeToClient(result);

						break;
					}
				case "CancelLoadFileStatus":
					{
						var id = Guid.Parse(reader.ReadLine());

						bridge.CancelLoadFileStatus(id);
						break;
					}
				case "GetRecentStatements":
					{
						var result = bridge.GetRecentStatements();
						SerializeToClient(result);
						break;
					}
				case "GetOpenSessionStatistics":
					{
						var result = bridge.GetOpenSessionStatistics();
						SerializeToClient(result);
						break;
					}
				case "GetStatementSnapshots":
					{
						var sessionId = Guid.Parse(reader.ReadLine());

						var result = bridge.GetStatementSnapshots(sessionId);
						SerializeToClient(result);
						break;
					}
				case "GetEntitySnapshots":
					{
						var sessionId = Guid.Parse(reader.ReadLine());
						var result = bridge.GetEntitySnapshots(sessionId);
						SerializeToClient(result);
						break;
					}
				case "GetSessionUsageSnapshot":
					{
						var sessionId = Guid.Parse(reader.ReadLine());
						var result = bridge.GetSessionUsageSnapshot(sessionId);
						SerializeToClient(result);
						break;

					}
				case "Clear":
					{
						bridge.Clear();
						break;
					}
				case "GetSessionStatistics":
					{
						var sessionId = Guid.Parse(reader.ReadLine());
						var result = bridge.GetSessionStatistics(sessionId);
						SerializeToClient(result);
						break;
					}
				case "GetOverallUsageSnapshot":
					{
						var result = bridge.Reports.GetOverallUsageSnapshot();
						SerializeToClient(result);
						break;
					}
				case "GetQueriesByMethodSnapshot":
					{
						var result = bridge.Reports.GetQueriesByMethodSnapshot();
						SerializeToClient(result);
						break;
					}
				case "GetQueriesByUrlSnapshot":
					{
						var result = bridge.Reports.GetQueriesByUrlSnapshot();
						SerializeToClient(result);
						break;
					}
				case "GetUniqueQueriesSnapshot":
					{
						var result = bridge.Reports.GetUniqueQueriesSnapshot();
						SerializeToClient(result);
						break;
					}
				case "Connect":
					{
						var ip = System.Net.IPAddress.Parse(reader.ReadLine());
						var port = int.Parse(reader.ReadLine());
						Guid id = bridge.Connect(new System.Net.IPEndPoint(ip, port));
						SerializeToClient(id);
						break;
					}
				case "Start":
					{
						var port = int.Parse(reader.ReadLine());
						Guid id = bridge.Start(port, null);
						SerializeToClient(id);
						break;
					}
				default:
					// Unknown names, including null, throw here and come back to the client as an
					// Exception reply.
					throw new NotImplementedException(methodName);
			}
		}

		private void SerializeToClient(object data)
		{
			// "OK" is written with no newline, so the JSON follows on the same line and a client
			// must strip these two characters before parsing.
			writer.Write("OK");
			var serializer = new JsonSerializer();
			serializer.Serialize(writer, data);
		}
	}
}
