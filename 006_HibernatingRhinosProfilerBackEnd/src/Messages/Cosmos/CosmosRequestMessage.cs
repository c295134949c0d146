/*
 * Serializable record of one Cosmos DB request, tying a request id and session to protocol,
 * address, headers, target database and collection, and the operations it carries. Headers and
 * Operations are public fields, not properties.
 */
using System;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Messages.Cosmos
{
	using Appender.CosmosDB.Integration;

	[Serializable]
	public class CosmosRequestMessage : IHasSessionUrl, IHasSessionId
	{
		public string RequestId { get; set; }
		public SessionIdHolder SessionId { get; set; }
		public CosmosProtocol Protocol { get; set; }
		public string Url { get; set; }
		public string ResourceAddress { get; set; }
		public CosmosRequestHeaders Headers;
		public List<CosmosOperationMessage> Operations;
		public CosmosResourceType ResourceType { get; set; }
		public string DatabaseName { get; set; }
		public string CollectionName { get; set; }
		public string StarColor { get; set; }
	}
}
