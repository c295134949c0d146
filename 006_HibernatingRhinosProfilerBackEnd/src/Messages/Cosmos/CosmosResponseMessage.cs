/*
 * Serializable record of a Cosmos DB response: status code and description, the session and
 * request id it belongs to, its duration, response headers and client diagnostic statistics.
 */
using System;
using System.Net;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;

namespace HibernatingRhinos.Profiler.BackEnd.Messages.Cosmos
{
	[Serializable]
	public class CosmosResponseMessage : IHasSessionUrl, IHasSessionId
	{
		public HttpStatusCode StatusCode;
		public string StatusDescription;

		public SessionIdHolder SessionId { get; set; }
		public string Url { get; set; }
		public string RequestId { get; set; }
		public TimeSpan Duration { get; set; }

		public CosmosResponseHeaders Headers { get; set; }
		public CosmosClientDiagnosticStatistics ClientDiagnosticStatistics { get; set; }
	}
}
