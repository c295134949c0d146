/*
 * Applies only when the DefaultLoadEventListener logger reports assembling an entity from the
 * second-level cache; other messages from that logger are rejected.
 */
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.NHibernate.StackTraceFilters
{
	public class DefaultLoadEventListenerFilter : IStackTraceFilter
	{
		public bool Applies(string logger, string msg)
		{
			return logger == "NHibernate.Event.Default.DefaultLoadEventListener" &&
				   msg.StartsWith("assembling entity from second-level cache: [");
		}
	}
}
