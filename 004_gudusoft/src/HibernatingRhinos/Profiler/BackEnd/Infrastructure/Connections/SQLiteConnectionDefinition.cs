/*
 * Holds no state; each property returns a fixed string naming a label, a connection class, or its
 * assembly.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class SQLiteConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "SQLite"; }
		}

		public string ClassName
		{
			get { return "System.Data.SQLite.SQLiteConnection"; }
		}

		public string AssemblyName
		{
			get { return "System.Data.SQLite"; }
		}
	}
}
