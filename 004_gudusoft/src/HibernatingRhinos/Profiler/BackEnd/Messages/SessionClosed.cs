/*
 * Serializable message carrying only the id of a closed session.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	class SessionClosed : IHasSessionId
	{
		public SessionIdHolder SessionId { get; set; }
	}
}
