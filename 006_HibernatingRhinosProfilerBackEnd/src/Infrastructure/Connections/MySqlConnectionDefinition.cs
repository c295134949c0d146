/*
 * Describes MySql for display, with its connection class and assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class MySqlConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "MySql";
		public string ClassName => "MySql.Data.MySqlClient.MySqlConnection";
		public string AssemblyName => "MySql.Data";
	}
}
