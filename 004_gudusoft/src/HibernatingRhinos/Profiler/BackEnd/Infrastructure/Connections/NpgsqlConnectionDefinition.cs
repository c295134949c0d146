/*
 * Fixed label, full connection class type name and assembly name for one external connection type.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class NpgsqlConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "Npgsql"; }
		}

		public string ClassName
		{
			get { return "Npgsql.NpgsqlConnection"; }
		}

		public string AssemblyName
		{
			get { return "Npgsql"; }
		}
	}
}
