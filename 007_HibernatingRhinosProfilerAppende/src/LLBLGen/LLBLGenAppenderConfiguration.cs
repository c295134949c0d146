/*
 * Builds the LLBLGen profiler configuration: callers either pass their own stack trace filters or
 * get LLBLGenStackTraceFilter plus CustomReportingFilter, and the default port is overridden to
 * 22900.
 */
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.Appender.StackFilters;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
    public class LLBLGenAppenderConfiguration : AppenderConfiguration
    {
        public LLBLGenAppenderConfiguration(IStackTraceFilter[] stackTraceFilters)
            : base(stackTraceFilters)
        {
        }

        public LLBLGenAppenderConfiguration()
            : base(new LLBLGenStackTraceFilter(), new CustomReportingFilter())
        {
        }
        
        protected override int DefaultPort
        {
            get { return 22900; }
        }
    }
}
