/*
 * Supplies three constant strings for one external connection type: its label, its class's full
 * type name and its assembly.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	internal class IBMiSeriesConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName
		{
			get { return "IBM. DB2 iSeries"; }
		}

		public string ClassName
		{
			get { return "IBM.Data.DB2.iSeries.iDB2Connection"; }
		}

		public string AssemblyName
		{
			get { return "IBM.Data.DB2.iSeries"; }
		}
	}
}
