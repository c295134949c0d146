/*
 * Applies the inherited second-level-cache entity fetch handling to events from Hibernate's
 * DefaultLoadEventListener logger; only the logger filter is overridden.
 */
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaEntityFetchedFromSecondLevelCache : EntityFetchedFromSecondLevelCache
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.event.def.DefaultLoadEventListener";
		}
	}
}
