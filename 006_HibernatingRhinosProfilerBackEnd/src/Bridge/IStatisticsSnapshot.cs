/*
 * Named set of statistics held as a non-generic dictionary.
 */
using System.Collections;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface IStatisticsSnapshot
	{
		string Name { get; }
		IDictionary Statistics { get; }
	}
}
