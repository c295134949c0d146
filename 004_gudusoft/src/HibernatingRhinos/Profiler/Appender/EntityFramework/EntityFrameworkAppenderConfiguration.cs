/*
 * Configures the Entity Framework appender. Both constructors start with version detection, and
 * the parameterless one installs the SQL stack trace filter and a custom reporting filter. The
 * default port agrees with the back-end Entity Framework profile's default port.
 */
using HibernatingRhinos.Profiler.Appender.StackFilters;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    public class EntityFrameworkAppenderConfiguration : AppenderConfiguration
    {
        public EntityFrameworkAppenderConfiguration(IStackTraceFilter[] stackTraceFilters) : base(stackTraceFilters)
        {
            EntityFrameworkVersion = EntityFrameworkVersion.Detect;
        }

        public EntityFrameworkAppenderConfiguration()
            : base(new IStackTraceFilter[] {new EntityFrameworkSqlStackTraceFilter(), new CustomReportingFilter()})
        {
            EntityFrameworkVersion = EntityFrameworkVersion.Detect;
        }

        public EntityFrameworkVersion EntityFrameworkVersion { get; set; }

        protected override int DefaultPort
        {
            get { return 22898; }
        }
    }
}
