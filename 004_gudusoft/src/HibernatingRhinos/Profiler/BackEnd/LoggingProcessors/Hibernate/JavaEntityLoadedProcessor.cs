/*
 * Uses the inherited EntityLoadedProcessor handling unchanged, restricted to events from
 * org.hibernate.persister.entity.AbstractEntityPersister.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

	internal class JavaEntityLoadedProcessor : EntityLoadedProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.persister.entity.AbstractEntityPersister";
		}
	}
}
