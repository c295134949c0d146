/*
 * Pairs a URL with the query aggregation snapshots listed under it.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public interface IUrlQueriesSnapshot
	{
		string Url { get; }
		IEnumerable<IQueryAggregationSnapshot> Statements { get; }
	}
}
