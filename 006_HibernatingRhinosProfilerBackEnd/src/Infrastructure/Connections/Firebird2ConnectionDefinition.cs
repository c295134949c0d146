/*
 * Describes Firebird v2.0, pairing the FirebirdClient class name with the
 * FirebirdSql.Data.Firebird assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class Firebird2ConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "Firebird v2.0";
		public string ClassName => "FirebirdSql.Data.FirebirdClient.FbConnection";
		public string AssemblyName => "FirebirdSql.Data.Firebird";
	}
}
