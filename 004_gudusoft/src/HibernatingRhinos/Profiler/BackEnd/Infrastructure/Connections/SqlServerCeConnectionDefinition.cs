/*
 * Describes an external connection type by three constants: what to display, which class to use,
 * and which assembly holds it.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class SqlServerCeConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "Sql Server CE"; }
		}

		public string ClassName
		{
			get { return "System.Data.SqlServerCe.SqlCeConnection"; }
		}

		public string AssemblyName
		{
			get { return "System.Data.SqlServerCe"; }
		}
	}
}
