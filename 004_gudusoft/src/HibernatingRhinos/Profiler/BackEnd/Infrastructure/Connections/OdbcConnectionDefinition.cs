/*
 * Supplies a label and a type name only, with no separate assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class OdbcConnectionDefinition : IConnectionDefinition
	{
		public string DisplayName
		{
			get { return "Odbc"; }
		}

		public string ClassName
		{
			get { return "System.Data.Odbc.OdbcConnection"; }
		}
	}
}
