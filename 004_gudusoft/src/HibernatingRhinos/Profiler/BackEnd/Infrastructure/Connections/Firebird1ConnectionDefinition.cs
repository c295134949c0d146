/*
 * Describes one connection type with fixed strings: a label to show, the connection class's full
 * type name, and its assembly.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class Firebird1ConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "Firebird v1.0"; }
		}

		public string ClassName
		{
			get { return "FirebirdSql.Data.Firebird.FbConnection"; }
		}

		public string AssemblyName
		{
			get { return "FirebirdSql.Data.Firebird"; }
		}
	}
}
