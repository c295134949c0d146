/*
 * Serializable message announcing a session by its id and URL.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	public class SessionOpened : IHasSessionUrl, IHasSessionId
	{
		public SessionIdHolder SessionId { get; set; }

		public string Url { get; set; }
	}
}
