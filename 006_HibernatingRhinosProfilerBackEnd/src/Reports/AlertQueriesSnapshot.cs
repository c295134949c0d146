/*
 * Pairs one alert with the aggregated query statements reported under it.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public class AlertQueriesSnapshot
	{
		public AlertInformation Alert { get; set; }

		public List<QueryAggregationSnapshot> Statements { get; set; }
	}
}
