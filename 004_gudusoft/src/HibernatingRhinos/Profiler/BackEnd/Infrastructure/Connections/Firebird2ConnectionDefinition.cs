/*
 * Describes one connection type with fixed strings: a label, the connection class's full type
 * name, and a separate assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class Firebird2ConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "Firebird v2.0"; }
		}

		public string ClassName
		{
			get { return "FirebirdSql.Data.FirebirdClient.FbConnection"; }
		}

		public string AssemblyName
		{
			get { return "FirebirdSql.Data.Firebird"; }
		}
	}
}
