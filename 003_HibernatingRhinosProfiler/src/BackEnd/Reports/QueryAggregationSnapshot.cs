/*
 * Carries report data for one aggregated SQL statement: how often it ran, its optional average
 * duration, its text in three forms, its options and the sessions and statements it came from.
 * RelatedSessionSpecification compares by value on its two ids.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class QueryAggregationSnapshot
    {
        public int Count { get; set; }
        public double? AverageDuration { get; set; }
        public string RawSql { get; set; }
        public string ShortSql { get; set; }
        public string FormattedSql { get; set; }
        public SqlStatementOptions Options { get; set; }
        public RelatedSessionSpecification[] RelatedSessions { get; set; }
    }

    public class RelatedSessionSpecification
    {
		public Guid SessionId { get; set; }
        public Guid StatementId { get; set; }

        public bool Equals(RelatedSessionSpecification other)
        {
			if (ReferenceEquals(null, other)) {
				return false;
			}
			if (ReferenceEquals(this, other)) {
				return true;
			}
			return other.SessionId.Equals(SessionId) && other.StatementId.Equals(StatementId);
        }

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) {
				return false;
			}
			if (ReferenceEquals(this, obj)) {
				return true;
			}
			var objSpec = obj as RelatedSessionSpecification;
			return objSpec != null && Equals(objSpec);
		}

        public override int GetHashCode()
        {
			unchecked {
				// Multiplication binds tighter than XOR, giving (session hash × 397) XOR statement
				// hash; unchecked lets the product wrap. Both ids are settable, so changing one
				// after hashing loses the entry.
				return SessionId.GetHashCode() * 397 ^ StatementId.GetHashCode();
			}
        }
    }
}
