/*
 * Applies only to StandardQueryCache messages that begin by returning cached query results; other
 * messages from that logger are rejected.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.NHibernate.StackTraceFilters
{
	public class StandardQueryCacheFilter : IStackTraceFilter
	{
		public bool Applies(string logger, string msg)
		{
			return logger == "NHibernate.Cache.StandardQueryCache" &&
				   msg.StartsWith("returning cached query results for: sql: ");
		}
	}
}
