/*
 * Applies only to default load event listener messages that begin with the second-level cache
 * entity-assembly prefix; other messages from that logger are ignored.
 */
using System;
using System.Linq;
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
