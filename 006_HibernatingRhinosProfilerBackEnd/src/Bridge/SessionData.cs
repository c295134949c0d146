/*
 * Plain data carriers: SessionIdentity names a session by id, URL, name and time, while
 * SessionSummary pairs a session id with its statistics, optional duration and statement count.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class SessionIdentity : ISessionIdentity
	{
		public Guid SessionId { get; set; }
		public string Url { get; set; }
		public string Name { get; set; }
		public DateTime Timestamp { get; set; }
	}

	public class SessionSummary : ISessionSummary
	{
		public Guid SessionId { get; set; }
		public ISessionStatistics Statistics { get; set; }
		public TimeSpan? Duration { get; set; }
		public int StatementCount { get; set; }
		public string Name { get; set; }
	}
}
