/*
 * Serializable message linking a session to its connection string, connection type name and
 * database dialect.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	public class SessionConnectionString : IHasSessionId
	{
		public SessionIdHolder SessionId { get; set; }

		public string ConnectionString { get; set; }

		public string ConnectionTypeName { get; set; }
		public string DbDialect { get; set; }
	}
}
