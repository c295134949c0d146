/*
 * Like the other built-in definitions, returns just a fixed label and connection type name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class OleDbConnectionDefinition : IConnectionDefinition
	{
		public string DisplayName
		{
			get { return "OleDb"; }
		}

		public string ClassName
		{
			get { return "System.Data.OleDb.OleDbConnection"; }
		}
	}
}
