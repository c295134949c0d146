/*
 * Configures the Entity Framework appender with its own default port and a set of stack-trace
 * filters, either passed in by the caller or built by default.
 */
using HibernatingRhinos.Profiler.Appender.StackFilters;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    public class EntityFrameworkAppenderConfiguration : AppenderConfiguration
    {
        public override int DefaultPort => 22898;

        public EntityFrameworkAppenderConfiguration(IStackTraceFilter[] stackTraceFilters) : base(stackTraceFilters)
        {
        }

        /// <summary>
        /// The parameterless form installs the SQL-logger filter first and the custom reporting
        /// filter second.
        /// </summary>
        public EntityFrameworkAppenderConfiguration() : base(new IStackTraceFilter[] { new EntityFrameworkSqlStackTraceFilter(), new CustomReportingFilter() })
        {
        }
    }
}
