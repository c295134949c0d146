/*
 * Profiles NHibernate by giving the base configuration a fixed set of stack-trace filters, its own
 * default port and start and stop hooks that call into NHibernateProfiler.
 */
using HibernatingRhinos.Profiler.Appender.NHibernate.StackTraceFilters;
using HibernatingRhinos.Profiler.Appender.StackFilters;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	public class NHibernateAppenderConfiguration : AppenderConfiguration
	{
		public NHibernateAppenderConfiguration()
			: base(new IStackTraceFilter[]
                { 
                    new AdoTransactionFilter(), 
                    new DefaultLoadEventListenerFilter(),
                    new SqlFilter(),
                    new StandardQueryCacheFilter(),
                    new CustomReportingFilter() 
                })
		{

		}

		public NHibernateAppenderConfiguration(IStackTraceFilter[] stackTraceFilters)
			: base(stackTraceFilters)
		{

		}

		/// <summary>
		/// The base constructor reads this to set Port, so it must not depend on fields of this
		/// class.
		/// </summary>
		protected override int DefaultPort
		{
			get { return 22897; }
		}

		internal override void StartProfiling()
		{
			NHibernateProfiler.StartNHibernateProfiling();
		}

		internal override void StopProfiling()
		{
			NHibernateProfiler.StopNHibernateProfiling();
		}
	}
}
