/*
 * Sets up the appender for NHibernate: the stack trace filters handed to the base configuration,
 * the default port 22897, and start and stop hooks that delegate to NHibernateProfiler.
 */
using HibernatingRhinos.Profiler.Appender.NHibernate.StackTraceFilters;
using HibernatingRhinos.Profiler.Appender.StackFilters;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	public class NHibernateAppenderConfiguration : AppenderConfiguration
	{
		/// <summary>
		/// Supplies the NHibernate-specific filters in a fixed order.
		/// </summary>
		public NHibernateAppenderConfiguration()
			: base(new IStackTraceFilter[]
				{
					// Settings Filter 
					new AdoTransactionFilter(), 
					new DefaultLoadEventListenerFilter(), 
					new SqlFilter(), 
					new StandardQueryCacheFilter(),

					// Default (last)
					new CustomReportingFilter(), 
				})
		{
		}

		/// <summary>
		/// Passes the caller's array to the base instead of the default filters above.
		/// </summary>
		public NHibernateAppenderConfiguration(IStackTraceFilter[] stackTraceFilters)
			: base(stackTraceFilters)
		{
		}

		public override int DefaultPort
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
