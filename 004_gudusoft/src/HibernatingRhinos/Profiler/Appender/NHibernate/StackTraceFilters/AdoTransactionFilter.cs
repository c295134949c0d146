/*
 * Applies to every message from the NHibernate.Transaction.AdoTransaction logger, whatever the
 * message text.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.NHibernate.StackTraceFilters
{
	public class AdoTransactionFilter : IStackTraceFilter
	{
		public bool Applies(string logger, string msg)
		{
			return logger == "NHibernate.Transaction.AdoTransaction";
		}
	}
}
