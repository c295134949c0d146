/*
 * An external connection definition whose label, full class type name and assembly name are all
 * fixed strings.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class MySqlConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "MySql"; }
		}

		public string ClassName
		{
			get { return "MySql.Data.MySqlClient.MySqlConnection"; }
		}

		public string AssemblyName
		{
			get { return "MySql.Data"; }
		}
	}
}
