/*
 * Groups query aggregation snapshots under an isolation level and a session id, both strings.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public interface IIsolationLevelQueriesSnapshot
	{
		string IsolationLevel { get; set; }
		string SessionId { get; set; }
		IEnumerable<QueryAggregationSnapshot> Statements { get; set; }
	}
}
