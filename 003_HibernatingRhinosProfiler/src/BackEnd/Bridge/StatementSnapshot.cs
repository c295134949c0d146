/*
 * Captures one statement's details and gives it value equality, so two separately built snapshots
 * with matching field values compare equal and hash alike. Equals compares every field except
 * OrmError, ErrorSolution, SessionStatementCount and Position, and compares the sequence fields
 * item by item through IsSetEquals. GetHashCode folds in the same fields with a multiply-by-397
 * and XOR pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class StatementSnapshot
	{
		public bool Equals(StatementSnapshot other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// Value-typed fields use their own Equals, and reference-typed ones go through the
			// static object.Equals, so two nulls match; CountOfRows, Parameters and Alerts are
			// compared by their items.
			return other.StatementId.Equals(StatementId) && other.SessionId.Equals(SessionId) && Equals(other.Duration, Duration) &&
				   other.IsCached.Equals(IsCached) && other.IsDDL.Equals(IsDDL) && Equals(other.FormattedSql, FormattedSql) &&
				   Equals(other.RawSql, RawSql) && Equals(other.ShortSql, ShortSql) && IsSetEquals(other.CountOfRows, CountOfRows) &&
				   Equals(other.StackTrace, StackTrace) && IsSetEquals(other.Parameters, Parameters) && Equals(other.Url, Url) &&
				   other.IsSelectStatement.Equals(IsSelectStatement) && other.IsTransaction.Equals(IsTransaction) &&
				   other.CanExecuteQuery.Equals(CanExecuteQuery) && IsSetEquals(other.Alerts, Alerts) && other.Timestamp.Equals(Timestamp) &&
				   Equals(other.Prefix, Prefix);
		}


		private static bool IsSetEquals<T>(IEnumerable<T> x, IEnumerable<T> y)
		{
			// Runs ZipAll over both sequences with object.Equals on each pair, and reports
			// equality when no pair comes back false.
			return !MonoEnumerable.ZipAll(x, y, (T t, T z) => Equals(t, z)).Any(r => !r);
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

		public string OrmError { get; set; }

		public SolutionItem ErrorSolution { get; set; }

		public bool CanExecuteQuery { get; set; }

		public IEnumerable<AlertInformation> Alerts { get; set; }

		public DateTime Timestamp { get; set; }

		public string Prefix { get; set; }

		public int SessionStatementCount { get; set; }

		public int Position { get; set; }


		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				return false;
			}
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			// Rejects any argument whose runtime type is a subclass, even when its fields match.
			if (obj.GetType() != typeof(StatementSnapshot))
			{
				return false;
			}
			return Equals((StatementSnapshot)obj);
		}

		/// <summary>
		/// Combines the same fields Equals checks; Parameters and Alerts hash their items, matching
		/// how equality compares them.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int result;
				// Each step multiplies the running value by 397 and XORs in the next field,
				// letting overflow wrap; a null reference adds 0.
				result = StatementId.GetHashCode();
				result = (result * 397) ^ SessionId.GetHashCode();
				result = (result * 397) ^ (Duration != null ? Duration.GetHashCode() : 0);
				result = (result * 397) ^ IsCached.GetHashCode();
				result = (result * 397) ^ IsDDL.GetHashCode();
				result = (result * 397) ^ (FormattedSql != null ? FormattedSql.GetHashCode() : 0);
				result = (result * 397) ^ (RawSql != null ? RawSql.GetHashCode() : 0);
				result = (result * 397) ^ (ShortSql != null ? ShortSql.GetHashCode() : 0);
				// Treats a null CountOfRows as empty, like the null-guarded fields around it.
				foreach (int i in CountOfRows ?? new int[0])
				{
					// Row counts are mixed in order, so counts {2, 5} turn a running value r into
					// ((r*397)^2)*397^5, which differs from the result for {5, 2}.
					result = (result*397) ^ i;
				}
				result = (result * 397) ^ (StackTrace != null ? StackTrace.GetHashCode() : 0);
				// The loop is skipped when Parameters is null, so a null list and an empty list
				// hash the same; Alerts below works the same way.
				if (Parameters != null)
				{
					foreach (var parameter in Parameters)
						result = (result * 397) ^ (parameter != null ? parameter.GetHashCode() : 0);
				}
				result = (result * 397) ^ (Url != null ? Url.GetHashCode() : 0);
				result = (result * 397) ^ IsSelectStatement.GetHashCode();
				result = (result * 397) ^ IsTransaction.GetHashCode();
				result = (result * 397) ^ CanExecuteQuery.GetHashCode();
				if (Alerts != null)
				{
					foreach (var alert in Alerts)
						result = (result * 397) ^ (alert != null ? alert.GetHashCode() : 0);
				}
				result = (result * 397) ^ Timestamp.GetHashCode();
				result = (result * 397) ^ (Prefix != null ? Prefix.GetHashCode() : 0);
				return result;
			}
		}
	}
}
