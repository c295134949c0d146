/*
 * Describes the DB2 iSeries option for display, with its connection class and assembly name.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	public class IBMiSeriesConnectionDefinition : IExternalConnectionDefinition
	{
		public string DisplayName => "IBM. DB2 iSeries";
		public string ClassName => "IBM.Data.DB2.iSeries.iDB2Connection";
		public string AssemblyName => "IBM.Data.DB2.iSeries";
	}
}
