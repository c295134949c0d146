/*
 * Describes Firebird v1.0 for display, with its connection class and assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class Firebird1ConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "Firebird v1.0";
		public string ClassName => "FirebirdSql.Data.Firebird.FbConnection";
		public string AssemblyName => "FirebirdSql.Data.Firebird";
	}
}
