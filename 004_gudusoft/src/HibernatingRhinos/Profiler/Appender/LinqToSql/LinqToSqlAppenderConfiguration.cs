/*
 * Sets up the LINQ to SQL appender. Unless the caller passes its own filters, it uses a SqlFilter
 * and a CustomReportingFilter for stack traces. Its default port, 22899, is the same value
 * LinqToSqlProfile returns on the back end.
 */
using HibernatingRhinos.Profiler.Appender.LinqToSql.StackTraceFilters;
using HibernatingRhinos.Profiler.Appender.StackFilters;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql
{
    public class LinqToSqlAppenderConfiguration : AppenderConfiguration
    {
        public LinqToSqlAppenderConfiguration(IStackTraceFilter[] stackTraceFilters) : base(stackTraceFilters)
        {
        }

        public LinqToSqlAppenderConfiguration()
            : base(new IStackTraceFilter[] {new SqlFilter(), new CustomReportingFilter()})
        {}

        #region Overrides of AppenderConfiguration

        protected override int DefaultPort
        {
            get { return 22899; }
        }

        #endregion
    }
}
