/*
 * The type name here is assembly-qualified, carrying version, culture and public key token in one
 * string, and no separate assembly name is given.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class SqlServerConnectionDefinition : IConnectionDefinition
	{
		public string DisplayName
		{
			get { return "Sql Server"; }
		}

		public string ClassName
		{
			get { return "System.Data.SqlClient.SqlConnection, System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"; }
		}
	}
}
