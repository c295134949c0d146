/*
 * Reuses the inherited NHibernate collection row-count processing for events from Hibernate's
 * StandardQueryCache logger; only the logger filter changes.
 */
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaCountOfRowsInCollectionQueryProcessor : CountOfRowsInCollectionQueryProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.cache.StandardQueryCache";
		}
	}
}
