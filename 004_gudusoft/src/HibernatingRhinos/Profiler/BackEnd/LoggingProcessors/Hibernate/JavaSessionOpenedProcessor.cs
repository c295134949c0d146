/*
 * Uses the inherited SessionOpenedProcessor handling, restricted to
 * org.hibernate.impl.SessionImpl, a logger that JavaSessionClosedProcessor also accepts.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	internal class JavaSessionOpenedProcessor : SessionOpenedProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.impl.SessionImpl";
		}
	}
}
