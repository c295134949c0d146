using HibernatingRhinos.Profiler.Appender.StackFilters;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
	/// <summary>
	/// Configuration class for profiling with LLBLGen
	/// </summary>
	public class LLBLGenAppenderConfiguration : AppenderConfiguration
	{
        /// <summary>
        /// Use the default stack trace filters (LLBLGen, App Folder)
        /// </summary>
        public LLBLGenAppenderConfiguration()
            :base(new IStackTraceFilter[]{new LLBLGenStackTraceFilter(), new CustomReportingFilter()})
        {
        }

        /// <summary>
        /// Replaces the default filters entirely. Include LLBLGenStackTraceFilter to keep its
        /// behavior.
        /// </summary>
        public LLBLGenAppenderConfiguration(IStackTraceFilter[] stackTraceFilters)
            :base(stackTraceFilters)
		{
		}

        /// <summary>
        /// Must equal LLBLGenProfile.DefaultPort so both sides agree by default.
        /// </summary>
        public override int DefaultPort
        {
            get { return 22900; }
        }
    }
}
