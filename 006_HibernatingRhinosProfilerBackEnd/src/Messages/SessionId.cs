/*
 * Identifies a profiled session by its start timestamp and identifier, with an optional end time.
 * Instances compare and hash by all three values, so a copy with End set is a different key from
 * the id without it.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	public class SessionId : IEquatable<SessionId>
	{
		public static readonly SessionId TestSessionId = new SessionId(DateTime.Today, new Identifier("test", "test"));
		public DateTime Timestamp;
		public Identifier IdentifierId;
		public DateTime? End;

		public SessionId(DateTime timestamp, Identifier identifierId)
		{
			Timestamp = timestamp;
			IdentifierId = identifierId;
		}

		public SessionId(SessionId other, DateTime end)
		{
			Timestamp = other.Timestamp;
			IdentifierId = other.IdentifierId;
			End = end;
		}

		public SessionId Increment()
		{
			// Example: a timestamp of 12:00:00.000 yields a new id at 12:00:00.005 with the same
			// identifier.
			return new SessionId(Timestamp.AddMilliseconds(5), IdentifierId);
		}

		public static SessionId NewForSerialization()
		{
			return new SessionId();
		}

		private SessionId()
		{
		}


		public bool Equals(SessionId other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return other.Timestamp.Equals(Timestamp) && Equals(other.IdentifierId, IdentifierId) && other.End.Equals(End);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			return Equals(obj as SessionId);
		}

		public override int GetHashCode()
		{
			var result = Timestamp.GetHashCode();
			// Multiplying by 397 before each XOR makes field order affect the hash; null values
			// contribute zero.
			result = (result * 397) ^ (IdentifierId != null ? IdentifierId.GetHashCode() : 0);
			result = (result * 397) ^ (End.HasValue ? End.Value.GetHashCode() : 0);
			return result;
		}
	}
}
