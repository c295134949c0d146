/*
 * Records a session's duration and loaded entity count, and counts alerts in a dictionary whose
 * keys match by title and severity rather than by reference.
 */
using System;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class SessionUsageSnapshot
	{
		private Dictionary<AlertInformation, int> aggregatedAlerts;

		public TimeSpan Duration { get; set; }

		public int EntitiesLoaded { get; set; }
		
		public Dictionary<AlertInformation, int> AggregatedAlerts
		{
			// The dictionary is created with the title-and-severity comparer on first read, so
			// callers can add counts without a null check.
			get { return aggregatedAlerts ?? (aggregatedAlerts = new Dictionary<AlertInformation, int>(new AlertComparer())); }
			set { aggregatedAlerts = value; }
		}


		private class AlertComparer : IEqualityComparer<AlertInformation>
		{
			public bool Equals(AlertInformation x, AlertInformation y)
			{
				return x.Title == y.Title && x.Severity == y.Severity;
			}

			public int GetHashCode(AlertInformation obj)
			{
				unchecked
				{
					return (obj.Severity.GetHashCode() * 397) ^ (obj.Title != null ? obj.Title.GetHashCode() : 0);
				}
			}
		}
	}
}
