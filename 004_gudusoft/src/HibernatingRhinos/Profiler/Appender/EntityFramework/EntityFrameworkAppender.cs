/*
 * Counts and reports Entity Framework connection, statement and transaction activity for the
 * profiler. Each callback bumps a counter with Interlocked and publishes a text event under a
 * logger name such as EntityFramework.Connection, EntityFramework.Sql or
 * EntityFramework.Transactions. The back-end processors match on those logger names and message
 * texts, so the strings here and there must stay in step. Connection opens and statement
 * executions also check the ambient System.Transactions transaction and report it as a DTC
 * enlistment, hooking its completion. GetStatistics snapshots the counters into a hashtable, and
 * ResetStatistics zeroes them.
 */
#region using

using System;
using System.Collections;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Contexts;
using System.Threading;
using System.Xml.Serialization;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using System.Transactions;

#endregion

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
	public class EntityFrameworkAppender : IStatisticsSource, IDbAppender
	{
		private readonly string name;


		public string Name
		{
			get { return name; }
		}

		public EntityFrameworkAppender(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// Counters are bumped with Interlocked.Increment from any thread and read without locking
		/// by GetStatistics.
		/// </summary>
		private int connectionOpened;
		private int connectionClosed;
		private int queriesExecuted;
		private int transactionsBegan;
		private int transactionsCommitted;
		private int transactionsRollbacked;
		private int transactionsDisposed;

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

		public void ConnectionStarted(Guid connectionId)
		{
			Interlocked.Increment(ref connectionOpened);

			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Connection", "Connection opened");

			EnlistInDtcTransactionIfNeeded(connectionId);
		}

		public void ConnectionDisposed(Guid connectionId)
		{
			Interlocked.Increment(ref connectionClosed);

			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Connection", "Connection closed");
		}


		/// <summary>
		/// Per-thread record of the last ambient transaction identifier reported. Repeated
		/// connections and statements inside one transaction on a thread enlist it only once, and a
		/// different transaction on the same thread replaces the stored value.
		/// </summary>
		[ThreadStatic]
		private static string localDtcTransactionId;

		public void StatementExecuted(Guid connectionId, Guid statementId, string statement)
		{
			// Enlisting before publishing means that, for the first statement of a transaction,
			// the enlistment event comes before the SQL event.
			EnlistInDtcTransactionIfNeeded(connectionId);

			Interlocked.Increment(ref queriesExecuted);

			// The back-end SqlExtractor parses the "-- Statement <id>" header and the whitespace
			// after it to recover the statement id; the SQL text follows.
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Sql", "-- Statement " + statementId + Environment.NewLine + statement);
		}

		public SessionFactoryStats[] GetStatistics()
		{
			return new[]
			       	{
			       		new SessionFactoryStats
			       			{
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
			       			}
			       	};
		}

		public void CommandDurationAndRowCount(Guid connectionId, long milliseconds, int? rowCount)
		{
			// When rowCount is null, the {1} slot formats as empty and the message reads "with
			// rows". The row-count processor then finds no digits and drops the event, while the
			// duration processor still reads the milliseconds.
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.StatementStats", string.Format("Executed in {0} ms with {1} rows", milliseconds, rowCount));
		}

		public void StatementError(Guid connectionId, Exception exception)
		{
			ProfilerIntegration.PublishProfilerWarning(connectionId.ToString(), "EntityFramework.Error", exception.ToString());
		}


		public void StatementRowCount(Guid connectionId, Guid statementId, int rowCount)
		{
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.StatementRowCount", string.Format("Read {0} rows for {1}", rowCount, statementId));
		}

		public void TransactionBegan(Guid connectionId, System.Data.IsolationLevel isolationLevel)
		{
			Interlocked.Increment(ref transactionsBegan);
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Transactions", "Transaction began: " + isolationLevel);
		}

		public void TransactionCommit(Guid connectionId)
		{
			Interlocked.Increment(ref transactionsCommitted);
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Transactions", "Transaction committed");
		}

		public void TransactionRolledBack(Guid connectionId)
		{
			Interlocked.Increment(ref transactionsRollbacked);
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Transactions", "Transaction rollbacked");
		}

		public void TransactionDisposed(Guid connectionId)
		{
			Interlocked.Increment(ref transactionsDisposed);
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Transactions", "Transaction disposed");
		}

		public void DtcTransactionEnlisted(Guid connectionId, System.Transactions.IsolationLevel isolationLevel)
		{
			// Ambient transactions feed the same began counter as local ones, so the statistics do
			// not tell the two apart.
			Interlocked.Increment(ref transactionsBegan);
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Dtc.Transactions", "Transaction enlisted: " + isolationLevel);
		}

		public void DtcTransactionCompleted(Guid connectionId,
		                                        TransactionStatus status)
		{
			switch (status)
			{
				case TransactionStatus.Committed:
					Interlocked.Increment(ref transactionsCommitted);
					break;
				case TransactionStatus.Aborted:
					Interlocked.Increment(ref transactionsRollbacked);
					break;
				// An in-doubt outcome counts as a rollback, just as the back end publishes a
				// rollback for it.
				case TransactionStatus.InDoubt:
					Interlocked.Increment(ref transactionsRollbacked);
					break;
			}
			// Statuses not listed above increment nothing but are still published.
			ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Dtc.Transactions", "Transaction completed: " + status);
		}

		public bool ReportConnectionOnOpen
		{
			get { return true; }
		}

		public bool ReportConnectionDispose
		{
			get { return true; }
		}

		/// <summary>
		/// Returns at once when there is no ambient transaction. Otherwise it compares the
		/// transaction's local identifier with the one stored for this thread. Only a new
		/// identifier is recorded, published as an enlistment and subscribed to
		/// TransactionCompleted. The handler captures connectionId, so completion is reported
		/// against the connection that first saw the transaction.
		/// </summary>
		private void EnlistInDtcTransactionIfNeeded(Guid connectionId)
		{
			var transaction = Transaction.Current;
			if (transaction == null)
				return;

			var dtcId = transaction.TransactionInformation.LocalIdentifier;

			if (dtcId == localDtcTransactionId)
				return;

			localDtcTransactionId = dtcId;
			DtcTransactionEnlisted(connectionId, transaction.IsolationLevel);
			transaction.TransactionCompleted += (sender, args) => DtcTransactionCompleted(connectionId, args.Transaction.TransactionInformation.Status);
		}
	}
}
