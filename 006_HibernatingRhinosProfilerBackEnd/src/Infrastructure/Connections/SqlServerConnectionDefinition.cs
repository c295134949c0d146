/*
 * Describes Sql Server. Unlike the other definitions, its class name is assembly-qualified with
 * version, culture and public key token.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class SqlServerConnectionDefinition : IConnectionDefinition
	{
		public string DisplayName => "Sql Server";
		public string ClassName => "System.Data.SqlClient.SqlConnection, System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
	}
}
