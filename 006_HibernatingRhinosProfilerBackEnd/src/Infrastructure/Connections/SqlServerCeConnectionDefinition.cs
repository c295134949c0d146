/*
 * Describes Sql Server CE for display, with its connection class and assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class SqlServerCeConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "Sql Server CE";
		public string ClassName => "System.Data.SqlServerCe.SqlCeConnection";
		public string AssemblyName => "System.Data.SqlServerCe";
	}
}
