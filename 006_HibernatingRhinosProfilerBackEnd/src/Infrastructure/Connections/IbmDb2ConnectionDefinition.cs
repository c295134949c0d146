/*
 * Describes IBM DB2 for display, with its connection class and assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class IbmDb2ConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "IBM DB2";
		public string ClassName => "IBM.Data.DB2.DB2Connection";
		public string AssemblyName => "IBM.Data.DB2";
	}
}
