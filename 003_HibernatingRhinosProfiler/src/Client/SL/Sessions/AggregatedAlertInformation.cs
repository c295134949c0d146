using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	/// <summary>
	/// An alert with the number of times it was raised, as a row of the usage grid.
	/// </summary>
	public class AggregatedAlertInformation
	{
		public AggregatedAlertInformation(KeyValuePair<AlertInformation, int> pair)
		{
			Alert = pair.Key;
			Count = pair.Value;
		}

		public AlertInformation Alert { get; private set; }

		public int Count { get; private set; }

		public string Title
		{
			get { return Alert.Title; }
		}

		public Severity Severity
		{
			get { return Alert.Severity; }
		}
	}
}
