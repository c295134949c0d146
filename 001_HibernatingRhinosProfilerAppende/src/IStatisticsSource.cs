/*
 * Contract for anything that supplies an array of session factory statistics.
 */
namespace HibernatingRhinos.Profiler.Appender
{
	public interface IStatisticsSource
	{
		SessionFactoryStats[] GetStatistics();
	}
}
