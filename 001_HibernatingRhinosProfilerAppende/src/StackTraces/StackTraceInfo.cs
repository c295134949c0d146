/*
 * Holds a captured stack trace as an array of frames with value equality. Two instances are equal
 * when their arrays have the same length and matching frames in the same order, and equal
 * instances hash alike.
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
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (Frames.Length != other.Frames.Length)
            {
                return false;
            }

            for (var i = 0; i < Frames.Length; i++)
            {
                // The two-argument Equals is the static object.Equals, so two null frames at the
                // same position match.
                if (!Equals(Frames[i], other.Frames[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, null))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Only the exact StackTraceInfo type qualifies; an instance of a derived type is never
            // equal here.
            if (obj.GetType() != typeof(StackTraceInfo))
            {
                return false;
            }

            return Equals((StackTraceInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                if (Frames == null)
                {
                    return 0;
                }

                // The hash depends on frame order. Frames hashing to 5 then 7 give 17*31+5 = 532,
                // then 532*31+7 = 16499; an empty array gives 17, and overflow wraps under
                // unchecked.
                var hash = 17;
                foreach (var frame in Frames)
                {
                    hash = hash * 31 + (frame == null ? 0 : frame.GetHashCode());
                }
                return hash;
            }
        }
    }
}
