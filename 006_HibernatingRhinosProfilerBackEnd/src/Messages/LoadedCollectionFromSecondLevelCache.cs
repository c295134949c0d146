/*
 * Serializable session message about a collection loaded from the second-level cache: entity name
 * and id, collection name, plus session id, URL and stack trace.
 */
using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	public class LoadedCollectionFromSecondLevelCache : IHasSessionUrl, IHasSessionId
	{
	    public SessionIdHolder SessionId { get; set; }

        public string Url { get; set; }

		public string EntityName { get; set; }
		
		public string EntityId { get; set; }

		public string CollectionName { get; set; }
		
		public StackTraceInfo StackTrace { get; set; }
	}
}
