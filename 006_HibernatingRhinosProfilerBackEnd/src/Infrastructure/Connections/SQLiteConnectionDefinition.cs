/*
 * Describes SQLite for display, with its connection class and assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class SQLiteConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "SQLite";
		public string ClassName => "System.Data.SQLite.SQLiteConnection";
		public string AssemblyName => "System.Data.SQLite";
	}
}
