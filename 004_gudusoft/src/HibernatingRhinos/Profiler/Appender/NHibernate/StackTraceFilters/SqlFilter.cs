/*
 * Applies to every message from the NHibernate.SQL logger, whatever the message text.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.NHibernate.StackTraceFilters
{
	public class SqlFilter : IStackTraceFilter
	{
		public bool Applies(string logger, string msg)
		{
			return logger == "NHibernate.SQL";
		}
	}
}
