/*
 * Holds one session's summary: its duration, the number of entities loaded, and a count for each
 * alert. Alerts are keyed by title and severity.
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
			// The dictionary is created on first read, with a comparer that gives alerts with the
			// same title and severity one shared count. A dictionary assigned through the setter
			// keeps whatever comparer it was built with.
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
					// unchecked lets the multiply wrap on overflow instead of throwing. A null
					// title contributes 0 to the hash.
					return (obj.Severity.GetHashCode() * 397) ^ (obj.Title != null ? obj.Title.GetHashCode() : 0);
				}
			}
		}
	}
}
