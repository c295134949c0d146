/*
 * Applies to messages from either custom reporting logger, the main one or its Errors logger,
 * matched by exact name.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.StackFilters
{
	public class CustomReportingFilter : IStackTraceFilter
	{
		public bool Applies(string logger, string msg)
		{
			return logger == "HibernatingRhinos.Profiler.Appender.CustomReporting" ||
				logger == "HibernatingRhinos.Profiler.Appender.CustomReporting.Errors";
		}
	}
}
