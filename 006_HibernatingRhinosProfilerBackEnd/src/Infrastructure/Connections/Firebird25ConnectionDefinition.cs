/*
 * Describes Firebird 2.5+; same class name as the v2.0 definition, but names the FirebirdClient
 * assembly.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class Firebird25ConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "Firebird v2.5 and higher";
		public string ClassName => "FirebirdSql.Data.FirebirdClient.FbConnection";
		public string AssemblyName =>"FirebirdSql.Data.FirebirdClient";
	}
}
