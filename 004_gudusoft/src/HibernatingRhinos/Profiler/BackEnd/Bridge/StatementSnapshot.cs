/*
 * Holds a copy of one profiled statement's values as settable properties and gives it value
 * equality. Equals(object) checks the runtime type and then hands off to the typed Equals. The
 * typed Equals compares most fields one by one, and compares the row counts, parameters and alerts
 * item by item through IsSetEquals. GetHashCode folds in the same set of fields, including the
 * items of those three sequences, so that it mirrors what Equals compares.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;
using System.Collections.Generic;
using System.Linq;
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	using Messages;
	using ModelBuilding;

	public class StatementSnapshot
	{
		/// <summary>
		/// Fields are compared in the same order GetHashCode folds them. Reference-typed fields go
		/// through the static object.Equals, so a null on either side needs no call on the null
		/// value, and two nulls match.
		/// </summary>
		public bool Equals(StatementSnapshot other)
		{
			if (ReferenceEquals(null, other))
				return false;
			if (ReferenceEquals(this, other))
				return true;
			return other.StatementId.Equals(StatementId) &&
				   other.SessionId.Equals(SessionId) &&
				   Equals(other.Duration, Duration) &&
				   other.IsCached.Equals(IsCached) &&
				   other.IsDDL.Equals(IsDDL) &&
				   Equals(other.FormattedSql, FormattedSql) &&
				   Equals(other.RawSql, RawSql) &&
				   Equals(other.ShortSql, ShortSql) &&
				   IsSetEquals(other.CountOfRows, CountOfRows) &&
				   Equals(other.StackTrace, StackTrace) &&
				   IsSetEquals(other.Parameters, Parameters) &&
				   Equals(other.Url, Url) &&
				   other.IsSelectStatement.Equals(IsSelectStatement) &&
				   other.IsTransaction.Equals(IsTransaction) &&
				   other.CanExecuteQuery.Equals(CanExecuteQuery) &&
				   IsSetEquals(other.Alerts, Alerts) &&
				   other.Timestamp.Equals(Timestamp) &&
				   Equals(other.Prefix, Prefix);
		}

		private static bool IsSetEquals<T>(IEnumerable<T> x, IEnumerable<T> y)
		{
			// Each pair that ZipAll produces is compared with object.Equals, which treats two
			// nulls as equal.
			var pairsEqual = x.ZipAll(y, (t, z) => Equals(t, z));
			// The result is true when no pair compared unequal, and that includes the case where
			// there are no pairs at all.
			return pairsEqual.Any(r => !r) == false;
		}

		public Guid StatementId { get; set; }
		public Guid SessionId { get; set; }
		public QueryDuration Duration { get; set; }
		public bool IsCached { get; set; }
		public bool IsDDL { get; set; }
		public string FormattedSql { get; set; }
		public string RawSql { get; set; }
		public string ShortSql { get; set; }
		public int[] CountOfRows { get; set; }
		public StackTraceInfo StackTrace { get; set; }
		public IEnumerable<Parameter> Parameters { get; set; }
		public string Url { get; set; }
		public bool IsSelectStatement { get; set; }
		public bool IsTransaction { get; set; }
		/// <summary>
		/// OrmError, ErrorSolution, SessionStatementCount, Position, StarColor and Tables take no
		/// part in Equals or GetHashCode, so two snapshots that differ only in these compare equal.
		/// </summary>
		public string OrmError { get; set; }
		public SolutionItem ErrorSolution { get; set; }
		public bool CanExecuteQuery { get; set; }
		public IEnumerable<AlertInformation> Alerts { get; set; }
		public DateTime Timestamp { get; set; }
		public string Prefix { get; set; }
		public int SessionStatementCount { get; set; }
		public int Position { get; set; }
		public string StarColor { get; set; }
		public string[] Tables { get; set; }

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((StatementSnapshot)obj);
		}

		public override int GetHashCode()
		{
			// unchecked lets the repeated multiply-by-397-and-XOR wrap on overflow instead of
			// throwing. Each step scales the running value before mixing in the next field. For
			// example, a running 1 combined with a field hashing to 2 gives 1*397 ^ 2 = 399.
			unchecked
			{
				var hashCode = StatementId.GetHashCode();
				hashCode = (hashCode * 397) ^ SessionId.GetHashCode();
				// A null reference field adds 0, so it still shifts the running value through the
				// multiply.
				hashCode = (hashCode * 397) ^ (Duration != null ? Duration.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ IsCached.GetHashCode();
				hashCode = (hashCode * 397) ^ IsDDL.GetHashCode();
				hashCode = (hashCode * 397) ^ (FormattedSql != null ? FormattedSql.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (RawSql != null ? RawSql.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ShortSql != null ? ShortSql.GetHashCode() : 0);
				// A null CountOfRows is treated as empty, like the null-guarded fields around it.
				foreach (var count in CountOfRows ?? new int[0])
				{
					hashCode = (hashCode * 397) ^ count;
				}
				hashCode = (hashCode * 397) ^ (StackTrace != null ? StackTrace.GetHashCode() : 0);
				// Parameters and Alerts hash their items, matching how equality compares them.
				if (Parameters != null)
				{
					foreach (var parameter in Parameters)
						hashCode = (hashCode * 397) ^ (parameter != null ? parameter.GetHashCode() : 0);
				}
				hashCode = (hashCode * 397) ^ (Url != null ? Url.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ IsSelectStatement.GetHashCode();
				hashCode = (hashCode * 397) ^ IsTransaction.GetHashCode();
				hashCode = (hashCode * 397) ^ CanExecuteQuery.GetHashCode();
				if (Alerts != null)
				{
					foreach (var alert in Alerts)
						hashCode = (hashCode * 397) ^ (alert != null ? alert.GetHashCode() : 0);
				}
				hashCode = (hashCode * 397) ^ Timestamp.GetHashCode();
				hashCode = (hashCode * 397) ^ (Prefix != null ? Prefix.GetHashCode() : 0);
				return hashCode;
			}
		}
	}
}
