/*
 * Uses the inherited CountOfRowsInCollectionQueryProcessor handling unchanged, restricted to
 * events from org.hibernate.cache.StandardQueryCache.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

	internal class JavaCountOfRowsInCollectionQueryProcessor : CountOfRowsInCollectionQueryProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.cache.StandardQueryCache";
		}
	}
}
