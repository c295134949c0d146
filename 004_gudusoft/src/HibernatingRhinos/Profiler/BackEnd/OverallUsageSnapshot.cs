/*
 * Holds usage totals gathered across sessions: per-entity totals and averages, aggregated alerts,
 * and counts and averages for sessions, statements, transactions, commits, rollbacks and alerts.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public class OverallUsageSnapshot
	{
		public Dictionary<string, TotalAndAverage> AggregatedEntities { get; set; }
		public IAggregatedAlertSnapshot[] AggregatedAlerts { get; set; }
		public double AverageEntitiesLoadedPerSession { get; set; }
		public int NumberOfEntitiesTypes { get; set; }
		public int NumberOfAlerts { get; set; }
		/// <summary>
		/// Nullable, so this average can be left unset instead of being shown as zero.
		/// </summary>
		public double? AverageQueryRowCount { get; set; }
		public int NumberOfTransactionRollbacks { get; set; }
		public int NumberOfTransactionCommits { get; set; }
		public int NumberOfTransactions { get; set; }
		public double AverageStatementsPerSession { get; set; }
		public int CountOfSessions { get; set; }
	}
}
