/*
 * Identifies something by a session id and a thread id, compared by value so that two instances
 * holding the same pair are equal and hash alike.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [Serializable]
    public class Identifier : IEquatable<Identifier>
    {
        public string SessionId;
        public string ThreadId;

        public Identifier(string sessionId, string threadId)
        {
            SessionId = sessionId;
            ThreadId = threadId;
        }

        public static Identifier NewForSerialization()
        {
            // This is the only way to reach the private constructor, and it leaves both fields
            // null.
            return new Identifier();
        }

        private Identifier() { }

        public bool Equals(Identifier other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The static object.Equals compares the strings by value and treats two nulls as
            // equal.
            return Equals(other.SessionId, SessionId) && Equals(other.ThreadId, ThreadId);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The as cast gives null for any other type, so the typed Equals returns false.
            return Equals(obj as Identifier);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The 397 multiplier makes swapped values hash differently, and unchecked lets
                // overflow wrap.
                return (SessionId.GetHashCode()*397) ^ ThreadId.GetHashCode();
            }
        }
    }
}
