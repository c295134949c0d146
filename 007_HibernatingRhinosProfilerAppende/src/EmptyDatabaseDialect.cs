/*
 * Database dialect provider whose GetDialect always returns an empty string.
 */
namespace HibernatingRhinos.Profiler.Appender
{
	public class EmptyDatabaseDialect : IDatabaseDialect
	{
		public string GetDialect()
		{
			return string.Empty;
		}
	}
}
