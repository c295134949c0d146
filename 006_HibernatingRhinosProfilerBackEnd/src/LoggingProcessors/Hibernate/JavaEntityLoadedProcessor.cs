/*
 * Applies the inherited entity-loaded handling to events logged by Hibernate's
 * AbstractEntityPersister; only the logger name check is overridden.
 */
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaEntityLoadedProcessor : EntityLoadedProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.persister.entity.AbstractEntityPersister";
		}
	}
}
