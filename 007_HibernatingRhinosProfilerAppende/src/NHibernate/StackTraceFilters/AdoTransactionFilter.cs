/*
 * Applies to every message from NHibernate.Transaction.AdoTransaction, regardless of its text.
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
