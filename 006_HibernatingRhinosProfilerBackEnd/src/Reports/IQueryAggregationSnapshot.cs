/*
 * Describes one aggregated query as read-only count, timing and kind flags, with settable SQL text
 * variants and cache flag.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public interface IQueryAggregationSnapshot
	{
		int Count { get; }
		/// <summary>
		/// Nullable, so an implementation can report no average.
		/// </summary>
		double? AverageDuration { get; }
		string RawSql { get; set; }
		string ShortSql { get; set; }
		string FormattedSql { get; set; }
		bool IsCached { get; set; }
		bool IsDDL { get; }
		bool IsTransaction { get; }
		IList<RelatedSessionSpecification> RelatedSessions { get; }
	}
}
