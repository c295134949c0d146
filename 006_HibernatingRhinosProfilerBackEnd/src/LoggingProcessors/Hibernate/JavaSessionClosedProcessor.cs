/*
 * Applies the inherited session-closed handling to events from Hibernate's SessionImpl logger,
 * overriding only which logger matches.
 */
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaSessionClosedProcessor : SessionClosedProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.impl.SessionImpl";
		}
	}
}
