/*
 * Holds aggregated query statements grouped under one isolation level string and one session
 * identifier, as plain data.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public class IsolationLevelQueriesSnapshot
	{
		public string IsolationLevel { get; set; }
		public string SessionId { get; set; }

		public List<QueryAggregationSnapshot> Statements { get; set; }
	}
}
