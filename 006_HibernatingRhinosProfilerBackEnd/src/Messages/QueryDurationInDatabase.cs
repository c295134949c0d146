/*
 * Serializable message pairing a session with a query duration, stored as integer milliseconds.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	using System;

	[Serializable]
	public class QueryDurationInDatabase : IHasSessionId
	{
		public SessionIdHolder SessionId { get; set; }

		public int Milliseconds { get; set; }
	}
}
