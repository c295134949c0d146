using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	/// <summary>
	/// Where and when a message was logged: the profiled session, its thread and scope, and the
	/// time. Two holders are the same key when they name the same session, so a session keeps
	/// its statements whatever thread or time they come from.
	/// </summary>
	[Serializable]
	public class SessionIdHolder : IEquatable<SessionIdHolder>
	{
		public string SessionId { get; set; }
		public string ThreadId { get; set; }
		public DateTime Timestamp { get; set; }
		public string ScopeName { get; set; }

		public bool Equals(SessionIdHolder other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return Equals(other.SessionId, SessionId);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as SessionIdHolder);
		}

		public override int GetHashCode()
		{
			return SessionId != null ? SessionId.GetHashCode() : 0;
		}

		public override string ToString()
		{
			return SessionId;
		}
	}
}
