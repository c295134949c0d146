/*
 * Gives constant values for one external connection type: a label, the class's full type name, and
 * its assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class OracleConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "Oracle"; }
		}

		public string ClassName
		{
			get { return "Oracle.DataAccess.Client.OracleConnection"; }
		}

		public string AssemblyName
		{
			get { return "Oracle.DataAccess"; }
		}
	}
}
