/*
 * Usage of one session: duration, entities loaded, and a count per alert.
 */
using System;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface ISessionUsageSnapshot
	{
		TimeSpan Duration { get; }
		int EntitiesLoaded { get; }
		IDictionary<AlertInformation, int> AggregatedAlerts { get; }
	}
}
