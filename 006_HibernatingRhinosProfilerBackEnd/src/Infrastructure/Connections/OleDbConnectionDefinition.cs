/*
 * Describes OleDb with a System.Data class name and no assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class OleDbConnectionDefinition : IConnectionDefinition
	{
		public string DisplayName => "OleDb";
		public string ClassName => "System.Data.OleDb.OleDbConnection";
	}
}
