using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	/// <summary>
	/// What kind of statement a message carries; several may be set at once.
	/// </summary>
	[Flags]
	public enum SqlStatementOptions
	{
		None = 0,
		Cached = 1,
		Transaction = 2,
		DtcTransaction = 4,
		DistributedTransaction = DtcTransaction,
		DDL = 8,
		Warning = 16,
		CosmosRequest = 32,
		CosmosQuery = 64,
		DoNotTryToParseStatement = 128,
		LuceneQuery = 256
	}
}
