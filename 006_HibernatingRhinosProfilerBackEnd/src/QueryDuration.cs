/*
 * Holds a query's duration in two optional parts, time in the database and time in NHibernate.
 * Setting either part invokes the ValuesRefreshed callback. Value reports the database time when
 * it is known. Two instances are equal when both parts match.
 */
using System;
using Newtonsoft.Json;

namespace HibernatingRhinos.Profiler.BackEnd
{
    [Serializable]
    public class QueryDuration :IEquatable<QueryDuration>
    {
        public QueryDuration()
        {
            // An empty handler means setters can raise the callback before anyone subscribes.
            ValuesRefreshed = () => { };
        }

        private int? inDatabase;
        public int? InDatabase
        {
            get { return inDatabase; }
            set
            {
                inDatabase = value;
                RaiseValuesRefreshed();
            }
        }

        private int? inNHibernate;
        public int? InNHibernate
        {
            get { return inNHibernate; }
            set
            {
                inNHibernate = value;
                RaiseValuesRefreshed();
            }
        }

        /// <summary>
        /// Excluded from JSON so the callback is not serialized with the values.
        /// </summary>
        [JsonIgnore]
        public Action ValuesRefreshed;

        public void RaiseValuesRefreshed()
        {
            var handler = ValuesRefreshed;
            // The field is public and can be set to null, so it is checked before it is invoked.
            if (handler != null) handler();
        }

        public int? Value
        {
            get
            {
                // Database time wins when present. For example, InDatabase null and InNHibernate
                // 12 gives 12; InDatabase 5 and InNHibernate 12 gives 5.
                return InDatabase ?? InNHibernate;
            }
        }

        public bool Equals(QueryDuration other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return other.InDatabase.Equals(InDatabase) && other.InNHibernate.Equals(InNHibernate);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            return Equals(obj as QueryDuration);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null parts hash as 0. For example, InDatabase 2 and InNHibernate 5 gives
                // (2*397)^5 = 794^5 = 799.
                return (InDatabase.GetValueOrDefault() * 397) ^ InNHibernate.GetValueOrDefault();
            }
        }
    }
}
