/*
 * Contract for anything that reports its database dialect as a string.
 */
namespace HibernatingRhinos.Profiler.Appender
{
	public interface IDatabaseDialect
	{
		string GetDialect();
	}
}
