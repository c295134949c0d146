/*
 * Uses the inherited SessionClosedProcessor handling, restricted to
 * org.hibernate.impl.SessionImpl, the same logger that JavaSessionOpenedProcessor accepts.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

	internal class JavaSessionClosedProcessor : SessionClosedProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.impl.SessionImpl";
		}
	}
}
