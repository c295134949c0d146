/*
 * Read-only per-session figures: statement, cached and transaction statement counts, plus flags
 * for suggestions and warnings.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public interface ISessionStatistics
	{
		Guid SessionId { get; }
		string Name { get; }
		int NumberOfStatements { get; }
		int NumberOfCachedStatements { get; }
		int NumberOfTransactionsStatements { get; }
		bool HasSuggestions { get; }
		bool HasWarnings { get; }
	}
}
