/*
 * Applies the inherited session-opened handling to Hibernate's SessionImpl logger, the same logger
 * the session-closed processor listens to.
 */
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaSessionOpenedProcessor : SessionOpenedProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.impl.SessionImpl";
		}
	}
}
