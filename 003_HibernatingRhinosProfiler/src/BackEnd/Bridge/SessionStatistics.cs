/*
 * Holds counts of all, cached and transaction statements for one session, plus flags for whether
 * it has suggestions or warnings.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class SessionStatistics
	{
		public Guid SessionId { get; set; }

		public string Name { get; set; }

		public int NumberOfStatements { get; set; }

		public int NumberOfCachedStatements { get; set; }

		public int NumberOfTransactionsStatements { get; set; }

		public bool HasSuggestions { get; set; }

		
		public bool HasWarnings { get; set; }
	}
}
