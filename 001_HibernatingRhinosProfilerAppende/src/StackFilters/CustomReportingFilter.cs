/*
 * Stack trace filter that matches exactly two custom reporting logger names and ignores the
 * message text.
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
