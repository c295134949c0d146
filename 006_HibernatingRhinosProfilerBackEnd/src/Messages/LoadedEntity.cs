/*
 * Serializable session message naming a loaded entity by EntityName and EntityId, with session id
 * and URL; LoadedEntityFromSecondLevelCache derives from it.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	public class LoadedEntity : IHasSessionUrl, IHasSessionId
	{
		public string Url { get; set; }
	    public SessionIdHolder SessionId { get; set; }

        public string EntityName { get; set; }

		public string EntityId { get; set; }
	}
}
