/*
 * Aggregate usage across sessions: per-entity totals and averages keyed by name, aggregated
 * alerts, and counts and averages for entities, alerts, transactions, statements and sessions; the
 * average row count is nullable.
 */
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface IOverallUsageSnapshot
	{
		IDictionary<string, TotalAndAverage> AggregatedEntities { get; }
		IEnumerable<IAggregatedAlertSnapshot> AggregatedAlerts { get; }
		double AverageEntitiesLoadedPerSession { get; }
		int NumberOfEntitiesTypes { get; }
		int NumberOfAlerts { get; }
		double? AverageQueryRowCount { get; }
		int NumberOfTransactionRollbacks { get; }
		int NumberOfTransactionCommits { get; }
		int NumberOfTransactions { get; }
		double AverageStatementsPerSession { get; }
		int CountOfSessions { get; }
	}
}
