/*
 * Describes Npgsql for display, with its connection class and assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class NpgsqlConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "Npgsql";
		public string ClassName => "Npgsql.NpgsqlConnection";
		public string AssemblyName => "Npgsql";
	}
}
