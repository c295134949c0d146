/*
 * Groups aggregated query statements under a method, kept as its name, full name and type name
 * strings.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public class MethodQueriesSnapshot
	{
		public string Name { get; set; }
		public string FullName { get; set; }
		public string TypeName { get; set; }

		public List<QueryAggregationSnapshot> Statements { get; set; }
	}
}
