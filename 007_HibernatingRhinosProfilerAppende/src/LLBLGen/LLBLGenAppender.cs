/*
 * Turns callbacks from profiled connections and commands into profiler events, each published
 * under the connection GUID string, and keeps Interlocked counters that GetStatistics returns as
 * one named entry. Ambient System.Transactions transactions are detected when a connection opens
 * or a statement runs. The first time a thread sees a transaction, it counts as a begin and its
 * completion event is hooked, which later maps the outcome onto the commit or rollback counters.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Transactions;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using IsolationLevel = System.Data.IsolationLevel;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
	public class LLBLGenAppender : IStatisticsSource, IDbAppender
	{
		// counters
		private readonly string name;
		/// <summary>
		/// The callbacks bump these counters with Interlocked.Increment and ResetStatistics zeroes
		/// them; DTC callbacks feed the same began, committed and rollbacked counters as local
		/// transactions.
		/// </summary>
		private int connectionOpened;
		private int connectionClosed;
		private int queriesExecuted;
		private int transactionsBegan;
		private int transactionsCommitted;
		private int transactionsRollbacked;
		private int transactionsDisposed;

		/// <summary>
		/// Kept per thread, not per appender: it holds the local identifier of the last ambient
		/// transaction this thread reported, shared by every LLBLGenAppender instance, so a
		/// transaction already reported through one provider is not reported again through another
		/// on the same thread.
		/// </summary>
		[ThreadStatic]
		private static string localDtcTransactionId;

		public string Name
		{
			get { return name; }
		}

		public LLBLGenAppender(string name)
		{
			this.name = name;
		}

		public void ResetStatistics()
		{
			connectionOpened = 0;
			connectionClosed = 0;
			queriesExecuted = 0;
			transactionsBegan = 0;
			transactionsRollbacked = 0;
			transactionsDisposed = 0;
			transactionsCommitted = 0;
		}

		/// <summary>
		/// Raised when an <see cref="IDbConnection"/> has been opened.
		/// </summary>
		public void ConnectionStarted(Guid connectionId)
		{
			// Checked before counting, so an ambient transaction's enlist event is published ahead
			// of the open event.
			EnlistInDtcTransactionIfNeeded(connectionId);

			Interlocked.Increment(ref connectionOpened);

			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Connection",
													 String.Format("Connection opened"));
		}

		/// <summary>
		/// Raised when the <see cref="IDbConnection"/> has been disposed.
		/// </summary>
		public void ConnectionDisposed(Guid connectionId)
		{
			Interlocked.Increment(ref connectionClosed);

			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Connection",
													 String.Format("Connection closed"));
		}

        /// <summary>
        /// Raised when we executed a statement
        /// </summary>
        public void StatementExecuted(Guid connectionId, Guid statementId, string statement)
        {
            // Also checked here, so a transaction that became ambient after the connection opened
            // is still reported when a statement runs.
            EnlistInDtcTransactionIfNeeded(connectionId);

            Interlocked.Increment(ref queriesExecuted);

            // Uses the LLBLGen.Sql logger that LLBLGenStackTraceFilter matches; the text starts
            // with a SQL comment line carrying the statement GUID.
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                "LLBLGen.Sql",
                                                "-- Statement " + statementId + Environment.NewLine + statement);
        }

		/// <summary>
		/// Get the statistics for the current appender
		/// </summary>
		public SessionFactoryStats[] GetStatistics()
		{
			// Returns a single entry, with the connection counters under object-context labels;
			// the values are boxed into the Hashtable at call time.
			return new[]{new SessionFactoryStats{
				Name = name,
				Statistics = new Hashtable
				{
					{"Object Contexts Opened", connectionOpened},
					{"Object Contexts Closed", connectionClosed},
					{"Queries Executed", queriesExecuted},
					{"Transactions began", transactionsBegan},
					{"Transactions committed", transactionsCommitted},
					{"Transactions rollbacked", transactionsRollbacked},
					{"Transactions disposed", transactionsDisposed},
				}
			}};
		}

		/// <summary>
		/// Raised when we are done executing the command, with the rows affected
		/// </summary>
		public void CommandDurationAndRowCount(Guid connectionId, long milliseconds, int? rowCount)
		{
			// A null rowCount formats as empty text, e.g. 12 ms and null give "Executed in 12 ms
			// with  rows".
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.StatementStats",
														String.Format("Executed in {0} ms with {1} rows", milliseconds, rowCount));
		}

		/// <summary>
		/// Raised when we get an error from the db
		/// </summary>
		public void StatementError(Guid connectionId, Exception exception)
		{
			// Sent as a warning with the full exception text, stack trace included; a null
			// exception throws here.
			ProfilerIntegration.PublishProfilerWarning(connectionId.ToString(), "LLBLGen.Error",
														exception.ToString());
		}

		/// <summary>
		/// Raised when we read rows from the command
		/// </summary>
		public void StatementRowCount(Guid connectionId, Guid statementId, int rowCount)
		{
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.StatementRowCount",
														String.Format("Read {0} rows for {1}", rowCount, statementId));
		}

		/// <summary>
		/// Raise when a transaction has begun
		/// </summary>
		public void TransactionBegan(Guid connectionId, IsolationLevel isolationLevel)
		{
			Interlocked.Increment(ref transactionsBegan);
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Transactions",
													 "Transaction began: " + isolationLevel);
		}

		/// <summary>
		/// Raised when a transaction has been commited
		/// </summary>
		public void TransactionCommit(Guid connectionId)
		{
			Interlocked.Increment(ref transactionsCommitted);

			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Transactions",
													 "Transaction committed");
		}

		/// <summary>
		/// Raised when a transaction has been rolled back
		/// </summary>
		public void TransactionRolledBack(Guid connectionId)
		{
			Interlocked.Increment(ref transactionsRollbacked);

			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Transactions",
													 "Transaction rollbacked");
		}

		/// <summary>
		/// Raised when a transaction has been disposed
		/// </summary>
		public void TransactionDisposed(Guid connectionId)
		{
			Interlocked.Increment(ref transactionsDisposed);
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Transactions",
													 "Transaction disposed");
		}

		public void DtcTransactionEnlisted(Guid connectionId, System.Transactions.IsolationLevel isolationLevel)
		{
			// An enlistment counts as a began transaction, so its completion can balance it in the
			// committed or rollbacked counters.
			Interlocked.Increment(ref transactionsBegan);

			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Dtc.Transactions",
													 "Transaction enlisted: " + isolationLevel);
		}

		public void DtcTransactionCompleted(Guid connectionId, TransactionStatus status)
		{
			// Committed counts as a commit; Aborted and InDoubt both count as rollbacks; any other
			// status changes no counter but is still published.
			switch (status)
			{
				case TransactionStatus.Committed:
					Interlocked.Increment(ref transactionsCommitted);
					break;
				case TransactionStatus.Aborted:
					Interlocked.Increment(ref transactionsRollbacked);
					break;
				case TransactionStatus.InDoubt:
					Interlocked.Increment(ref transactionsRollbacked);
					break;
			}

			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Dtc.Transactions",
													 "Transaction completed: " + status);
		}

		public bool ReportConnectionOnOpen
		{
			get { return false; }
		}

		public bool ReportConnectionDispose
		{
			get { return true; }
		}

		/// <summary>
		/// Returns early without an ambient Transaction.Current, or when its LocalIdentifier
		/// matches the one this thread last reported; otherwise it records the identifier, reports
		/// the enlistment and subscribes to completion.
		/// </summary>
		private void EnlistInDtcTransactionIfNeeded(Guid connectionId)
		{
			var currentDtcTransaction = Transaction.Current;
			if (currentDtcTransaction == null)
				return;
			var id = currentDtcTransaction.TransactionInformation.LocalIdentifier;
			if (id == localDtcTransactionId)
				return;
			localDtcTransactionId = id;
			DtcTransactionEnlisted(connectionId, currentDtcTransaction.IsolationLevel);
			// The handler captures the connectionId of the first connection that saw this
			// transaction, so the completion is published under that connection.
			currentDtcTransaction.TransactionCompleted +=
				delegate(object sender, TransactionEventArgs args)
				{
					DtcTransactionCompleted(connectionId,
											args.Transaction.TransactionInformation.Status);
				};
		}
	}
}
