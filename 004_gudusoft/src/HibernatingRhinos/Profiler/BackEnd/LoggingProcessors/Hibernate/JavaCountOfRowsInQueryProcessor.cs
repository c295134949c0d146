/*
 * Uses the inherited CountOfRowsInQueryProcessor handling unchanged, restricted to events from the
 * org.hibernate.loader.Loader logger.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

	internal class JavaCountOfRowsInQueryProcessor : CountOfRowsInQueryProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.loader.Loader";
		}
	}
}
