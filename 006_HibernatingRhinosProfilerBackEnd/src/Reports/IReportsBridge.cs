/*
 * Bridge interface whose methods each return a report snapshot: overall usage, or query
 * aggregations grouped by uniqueness, method, URL, isolation level or cost.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public interface IReportsBridge
	{
		IOverallUsageSnapshot GetOverallUsageSnapshot();
		IEnumerable<IQueryAggregationSnapshot> GetUniqueQueriesSnapshot();
		IEnumerable<IMethodQueriesSnapshot> GetQueriesByMethodSnapshot();
		IEnumerable<IUrlQueriesSnapshot> GetQueriesByUrlSnapshot();
		IEnumerable<IIsolationLevelQueriesSnapshot> GetQueriesByIsolationLevelSnapshot();
		/// <summary>
		/// Reuses the same snapshot type as unique queries.
		/// </summary>
		IEnumerable<IQueryAggregationSnapshot> GetExpensiveQueriesSnapshot();
	}
}
