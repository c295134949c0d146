/*
 * Holds a serializable array of stack frames with value equality: two traces match when their
 * arrays have the same length and each pair of frames is equal.
 */
using System;

namespace HibernatingRhinos.Profiler.Appender.StackTraces
{
	[Serializable]
	public class StackTraceInfo : IEquatable<StackTraceInfo>
	{
		public StackTraceFrame[] Frames { get; set; }

		public bool Equals(StackTraceInfo other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			if (Frames.Length != other.Frames.Length) return false;
			for (int i = 0; i < Frames.Length; i++)
			{
				if (!Equals(Frames[i], other.Frames[i])) return false;
			}
			return true;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			return Equals((StackTraceInfo) obj);
		}

		public override int GetHashCode()
		{
			if (Frames == null)
				return 0;

			int result = 0;
			foreach (var frame in Frames)
			{
				unchecked
				{
					// Multiplying by 397 before the XOR makes order matter, so frames A,B and B,A
					// usually hash differently. Null frames add 0, and unchecked lets overflow
					// wrap.
					result = (result * 397) ^ (frame != null ? frame.GetHashCode() : 0);
				}
			}
			return result;
		}
		/// <summary>
		/// Creates an empty instance for serialization
		/// </summary>
		public static StackTraceInfo NewForSerialization()
		{
			return new StackTraceInfo();
		}
	}
}
