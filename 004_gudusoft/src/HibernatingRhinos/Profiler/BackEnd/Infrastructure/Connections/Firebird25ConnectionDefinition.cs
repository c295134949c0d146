/*
 * Returns constant strings only: a display label, a connection class's full type name, and the
 * assembly name that goes with it.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class Firebird25ConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "Firebird v2.5 and higher"; }
		}

		public string ClassName
		{
			get { return "FirebirdSql.Data.FirebirdClient.FbConnection"; }
		}

		public string AssemblyName
		{
			get { return "FirebirdSql.Data.FirebirdClient"; }
		}
	}
}
