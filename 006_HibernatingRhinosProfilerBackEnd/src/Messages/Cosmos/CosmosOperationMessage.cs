/*
 * Data for one Cosmos DB operation: session, URL and stack trace for locating it, plus the body,
 * options, item id, partition key and operation type; it has no logic.
 */
using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages.Cosmos
{
	using Appender.CosmosDB.Integration;

	public class CosmosOperationMessage : IHasSessionUrl, IHasSessionId
	{
		public SessionIdHolder SessionId { get; set; }
		public Guid OperationId { get; set; }
		public string Url { get; set; }

		public StackTraceInfo StackTrace { get; set; }

		public string StarColor { get; set; }
		public string Body { get; set; }
		public SqlStatementOptions Options { get; set; }
		public string ItemId { get; set; }
		public string PartitionKey { get; set; }
		public CosmosOperationType OperationType { get; set; }
	}
}
