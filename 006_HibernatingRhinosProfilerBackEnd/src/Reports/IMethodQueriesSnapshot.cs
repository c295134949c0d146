/*
 * Queries grouped by a method, identified by name, full name and type name.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	public interface IMethodQueriesSnapshot
	{
		string Name { get; }
		string FullName { get; }
		string TypeName { get; }
		IEnumerable<IQueryAggregationSnapshot> Statements { get; }
	}
}
