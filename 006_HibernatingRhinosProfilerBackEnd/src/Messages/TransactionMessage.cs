/*
 * Serializable messages for a transaction's lifecycle: began, committed, rolled back and disposed.
 * All of them share the URL, session and stack trace from the abstract base.
 */
using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	public abstract class TransactionMessageBase : IHasSessionUrl, IHasSessionId
	{
		public string Url { get; set; }
		public SessionIdHolder SessionId { get; set; }
		public StackTraceInfo StackTrace { get; set; }
	}

	[Serializable]
	public class TransactionBegan : TransactionMessageBase
	{
		/// <summary>
		/// Only the begin message carries extra data: the isolation level as a string and a DTC
		/// flag.
		/// </summary>
		public string IsolationLevel { get; set; }
		public bool IsDtcTransaction { get; set; }
	}

	[Serializable]
	public class TransactionCommitted : TransactionMessageBase
	{
	}

	[Serializable]
	public class TransactionRollback : TransactionMessageBase
	{
	}

	[Serializable]
	public class TransactionDisposed : TransactionMessageBase
	{
	}
}
