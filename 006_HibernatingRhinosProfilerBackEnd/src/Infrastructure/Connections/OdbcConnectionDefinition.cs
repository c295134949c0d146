/*
 * Describes Odbc with a System.Data class name and no assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class OdbcConnectionDefinition : IConnectionDefinition
	{
		public string DisplayName => "Odbc";
		public string ClassName => "System.Data.Odbc.OdbcConnection";
	}
}
