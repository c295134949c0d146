using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.StackFilters
{
	public class CustomReportingFilter : IStackTraceFilter
	{
		public bool Applies(string logger, string msg)
		{
			// Matches the custom reporting logger and its Errors logger by exact name.
			return logger == "HibernatingRhinos.Profiler.Appender.CustomReporting" ||
				   logger == "HibernatingRhinos.Profiler.Appender.CustomReporting.Errors";
		}
	}
}
