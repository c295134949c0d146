/*
 * Serializable message giving a session's query duration in whole milliseconds.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	using System;

	[Serializable]
	public class QueryDurationInApplication : IHasSessionId
	{
		public SessionIdHolder SessionId { get; set; }

		public int Milliseconds { get; set; }
	}
}
