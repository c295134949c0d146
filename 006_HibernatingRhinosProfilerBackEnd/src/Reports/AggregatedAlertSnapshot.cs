using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
	/// <summary>
	/// How often one alert was raised, and on which sessions and statements.
	/// </summary>
	public class AggregatedAlertSnapshot : IAggregatedAlertSnapshot
	{
		public AggregatedAlertSnapshot(AlertInformation alert)
		{
			Alert = alert;
			RelatedSessions = new List<RelatedSessionSpecification>();
		}

		public AlertInformation Alert { get; private set; }
		public int Count { get; set; }
		public List<RelatedSessionSpecification> RelatedSessions { get; set; }
	}
}
