/*
 * Receives callbacks about connections, statements, timings, errors and transactions through the
 * IDbAppender and IStatisticsSource members it implements. It keeps running counters and turns
 * each callback into a profiler event keyed by the connection id as a string, under loggers such
 * as "LLBLGen.Sql" or "LLBLGen.Transactions". The back-end processors compare these message texts
 * exactly, so a changed message string here stops the matching processor from publishing.
 * Connection-start and statement callbacks first look at the ambient System.Transactions
 * transaction, so a transaction entered through a TransactionScope is reported once per thread as
 * a DTC enlistment, and its completion is reported through an event handler. GetStatistics exposes
 * the counters and ResetStatistics zeroes them.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Transactions;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
	/// <summary>
	/// A appender for LLBLGen that will report back anything that happens.
	/// </summary>
	public class LLBLGenAppender : IStatisticsSource, IDbAppender
    {
        /// <summary>
        /// The name of the database, for multi db scenarios
        /// </summary>
	    public string Name
	    {
	        get { return name; }
	    }

	    /// <summary>
	    /// The database name given at construction; ProfiledDbProviderFactory passes the wrapped
	    /// factory's type name, and it becomes the Name of the statistics entry.
	    /// </summary>
	    private readonly string name;
	    public LLBLGenAppender(string name)
	    {
	        this.name = name;
	    }

	    /// <summary>
	    /// Sets all seven counters back to zero; LLBLGenProfiler.ResetStatistics calls this for
	    /// each wrapped provider's appender.
	    /// </summary>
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
        /// Counters are bumped with Interlocked.Increment because callbacks, including
        /// transaction-completed handlers, may arrive on several threads; GetStatistics reads them
        /// as they stand.
        /// </summary>
        private int connectionOpened;
        private int connectionClosed;
        private int queriesExecuted;
        private int transactionsBegan;
        private int transactionsCommitted;
        private int transactionsRollbacked;
        private int transactionsDisposed;

        /// <summary>
        /// The ambient transaction is checked before counting, so a connection opened inside a
        /// TransactionScope publishes the enlistment event ahead of "Connection opened".
        /// </summary>
        public void ConnectionStarted(Guid connectionId)
        {
            EnlistInDtcTransactionIfNeeded(connectionId);
            Interlocked.Increment(ref connectionOpened);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Connection", "Connection opened");
        }

        /// <summary>
        /// "Connection closed" is the exact text SessionClosedProcessor compares against before
        /// publishing SessionClosed.
        /// </summary>
        public void ConnectionDisposed(Guid connectionId)
        {
            Interlocked.Increment(ref connectionClosed);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Connection", "Connection closed");
        }

	    /// <summary>
	    /// The message is "-- Statement &lt;id&gt;", a newline, then the SQL; SqlExtractor splits
	    /// the id from the SQL at the first whitespace after the id.
	    /// </summary>
	    public void StatementExecuted(Guid connectionId, Guid statementId, string statement)
        {
            EnlistInDtcTransactionIfNeeded(connectionId);
            Interlocked.Increment(ref queriesExecuted);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Sql", "-- Statement " + statementId + Environment.NewLine + statement);
        }

        /// <summary>
        /// Returns a single entry named after the database; the "Object Contexts" labels hold the
        /// connection counts, and DTC transactions are counted together with local ones.
        /// </summary>
        public SessionFactoryStats[] GetStatistics()
        {
            return new[]{ new SessionFactoryStats
            {
                Name = name,
                Statistics = new Hashtable()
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
        /// Example: 12 ms and 3 rows give "Executed in 12 ms with 3 rows";
        /// StatementDurationProcessor reads the 12 and CreateUpdateDeleteStatementRowCountProcessor
        /// reads the 3. A null rowCount formats as empty, giving "Executed in 12 ms with  rows", so
        /// only the duration is picked up.
        /// </summary>
        public void CommandDurationAndRowCount(Guid connectionId, long milliseconds, int? rowCount)
        {
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.StatementStats", string.Format("Executed in {0} ms with {1} rows", milliseconds, rowCount));
        }

        /// <summary>
        /// Sent as a warning rather than an event, carrying the full exception text including its
        /// stack trace.
        /// </summary>
        public void StatementError(Guid connectionId, Exception exception)
        {
            ProfilerIntegration.PublishProfilerWarning(connectionId.ToString(), "LLBLGen.Error", exception.ToString());
        }

        public void StatementRowCount(Guid connectionId, Guid statementId, int rowCount)
        {
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.StatementRowCount", string.Format("Read {0} rows for {1}", rowCount, statementId));
        }

        /// <summary>
        /// The isolation level's enum name is appended; TransactionBeganProcessor takes everything
        /// after "Transaction began: " as the isolation level text.
        /// </summary>
        public void TransactionBegan(Guid connectionId, System.Data.IsolationLevel isolationLevel)
        {
            Interlocked.Increment(ref transactionsBegan);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Transactions", "Transaction began: " + isolationLevel);
        }

        public void TransactionCommit(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsCommitted);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Transactions", "Transaction committed");
        }

        public void TransactionRolledBack(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsRollbacked);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Transactions", "Transaction rollbacked");
        }

        public void TransactionDisposed(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsDisposed);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Transactions", "Transaction disposed");
        }

        /// <summary>
        /// Shares transactionsBegan with local transactions, but is logged under a separate DTC
        /// logger so DtcTransactionEnlistedProcessor can mark it as DTC.
        /// </summary>
        public void DtcTransactionEnlisted(Guid connectionId, System.Transactions.IsolationLevel isolationLevel)
        {
            Interlocked.Increment(ref transactionsBegan);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Dtc.Transactions", "Transaction enlisted: " + isolationLevel);
        }

        /// <summary>
        /// Committed counts as a commit, while Aborted and InDoubt both count as a rollback; any
        /// other status changes no counter but is still published. DtcTransactionCompletedProcessor
        /// applies the same mapping to the status name.
        /// </summary>
        public void DtcTransactionCompleted(Guid connectionId, TransactionStatus status)
        {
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
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LLBLGen.Dtc.Transactions", "Transaction completed: " + status);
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
        /// With no ambient transaction nothing happens. Otherwise the transaction's LocalIdentifier
        /// is compared with the one last reported on this thread, and an equal value means it was
        /// already reported. A new identifier is remembered and reported as enlisted with its
        /// isolation level. A completion handler is then attached that reports the final status
        /// under the connection id seen first. Example: two statements in one TransactionScope on
        /// one thread give one enlistment and one completion.
        /// </summary>
        private void EnlistInDtcTransactionIfNeeded(Guid connectionId)
        {
            var transaction = Transaction.Current;
            if (transaction == null)
                return;
            var localIdentifier = transaction.TransactionInformation.LocalIdentifier;
            if (localIdentifier == localDtcTransactionId)
                return;
            localDtcTransactionId = localIdentifier;
            DtcTransactionEnlisted(connectionId, transaction.IsolationLevel);
            transaction.TransactionCompleted += (sender, args) => DtcTransactionCompleted(connectionId, args.Transaction.TransactionInformation.Status);
        }

        /// <summary>
        /// Static and thread-static, so it is shared by every appender instance on the thread: a
        /// transaction already reported through one provider's appender is not reported again
        /// through another's on the same thread.
        /// </summary>
        [ThreadStatic]
        private static string localDtcTransactionId;
    }
}
