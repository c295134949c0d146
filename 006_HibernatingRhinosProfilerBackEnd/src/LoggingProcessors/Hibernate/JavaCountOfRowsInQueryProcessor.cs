/*
 * Applies the inherited NHibernate query row-count processing to events from Hibernate's
 * org.hibernate.loader.Loader logger.
 */
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaCountOfRowsInQueryProcessor : CountOfRowsInQueryProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.loader.Loader";
		}
	}
}
