/*
 * Serializable message carrying a session's id and its URL.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	class SessionOpened : IHasSessionUrl, IHasSessionId
	{
		public SessionIdHolder SessionId { get; set; }
		public string Url { get; set; }
	}
}
