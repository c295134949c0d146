/*
 * Appender configuration for LINQ to SQL. The parameterless constructor installs the SqlFilter and
 * CustomReportingFilter stack-trace filters, and the default port is 22899.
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
        public LinqToSqlAppenderConfiguration() : base(new IStackTraceFilter[]
        {
            new SqlFilter(),
            new CustomReportingFilter()
        }){}
        public override int DefaultPort
        {
            get { return 22899; }
        }
    }
}
