/*
 * Uses the inherited EntityFetchedFromSecondLevelCache handling unchanged, restricted to events
 * from org.hibernate.event.def.DefaultLoadEventListener.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

	internal class JavaEntityFetchedFromSecondLevelCache : EntityFetchedFromSecondLevelCache
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.event.def.DefaultLoadEventListener";
		}
	}
}
