/*
 * Describes Oracle for display, with its connection class and assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class OracleConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "Oracle";
		public string ClassName => "Oracle.DataAccess.Client.OracleConnection";
		public string AssemblyName => "Oracle.DataAccess";
	}
}
