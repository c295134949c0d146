/*
 * Applies only to standard query cache messages that begin by reporting returned cached query
 * results; that logger's other messages don't match.
 */
using System;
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
