/*
 * Holds a named set of statistics and defines equality and hashing for it. Equals compares the
 * Name and the Statistics reference, and leaves Etag out of both equality and hashing.
 */
using System.Collections;

namespace HibernatingRhinos.Profiler.Appender
{
    public class SessionFactoryStats
    {
        public string Name { get; set; }
        public Hashtable Statistics { get; set; }

        internal long Etag { get; set; }

        public bool Equals(SessionFactoryStats other)
        {
            if (other == null)
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Hashtable does not override Equals, so Statistics match only when both refer to the
            // same table instance.
            return Equals(other.Name, Name) && Equals(other.Statistics, Statistics);
        }
        
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as SessionFactoryStats);
        }

        /// <summary>
        /// Folds Name, each key and each non-null value into one hash using multiply-by-397 and
        /// XOR. unchecked lets the multiplication wrap on overflow instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = Name.GetHashCode();
                foreach (DictionaryEntry kvp in Statistics)
                {
                    hash = (hash * 397) ^ kvp.Key.GetHashCode();
                    var value = kvp.Value;
                    // A string value is IEnumerable, so it is hashed one character at a time, as
                    // are the elements of collection values. Null elements are skipped.
                    if (value is IEnumerable e)
                    {
                        foreach (var o in e)
                        {
                            if (o != null)
                                hash = (hash * 397) ^ o.GetHashCode();
                        }
                    }
                    else if (value != null)
                    {
                        hash = (hash * 397) ^ value.GetHashCode();
                    }
                }
                return hash;
            }
        }
    }
}
