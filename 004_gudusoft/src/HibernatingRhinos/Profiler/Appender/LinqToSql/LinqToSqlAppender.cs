/*
 * Records LINQ to SQL activity as profiler events and keeps running counters for a statistics
 * view. Each callback bumps its counter, if it has one, with Interlocked.Increment and then
 * publishes a message through ProfilerIntegration under a "LinqToSql.*" logger name. The logger
 * names and message texts must match what the LinqToSql logging processors on the back end compare
 * and parse. ResetStatistics zeroes the counters and GetStatistics reads them out.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Transactions;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql
{
    public class LinqToSqlAppender : IStatisticsSource,
                                     HibernatingRhinos.Profiler.Appender.ProfiledDataAccess.IDbAppender
    {
        private readonly string name;

        /// <summary>
        /// Counters shown by GetStatistics. The event methods increment them atomically so several
        /// data contexts can report at once, and ResetStatistics sets them back to zero.
        /// </summary>
        private int dataContextOpened;
        private int dataContextClosed;
        private int queriesExecuted;
        private int transactionsBegan;
        private int transactionsCommitted;
        private int transactionsRollbacked;
        private int transactionsDisposed;

        public string Name
        {
            get { return name; }
        }

        public LinqToSqlAppender(string name)
        {
            this.name = name;
        }

        #region Statistics reporting

        /// <summary>
        /// These are plain writes, not interlocked ones. The memory barrier keeps the zeroes from
        /// being reordered past later reads and writes on this thread.
        /// </summary>
        public void ResetStatistics()
        {
            dataContextOpened = 0;
            dataContextClosed = 0;
            queriesExecuted = 0;
            transactionsBegan = 0;
            transactionsRollbacked = 0;
            transactionsDisposed = 0;
            transactionsCommitted = 0;
            Thread.MemoryBarrier();
        }

        #endregion

        /// <summary>
        /// SessionOpenedProcessor and SessionClosedProcessor compare this logger and these exact
        /// message texts, so rewording either message stops sessions from being tracked.
        /// </summary>
        public void ConnectionStarted(Guid sessionId)
        {
            Interlocked.Increment(ref dataContextOpened);
            ProfilerIntegration.PublishProfilerEvent(sessionId.ToString(), "LinqToSql.DataContext", "data context opened");
        }

        public void ConnectionDisposed(Guid sessionId)
        {
            Interlocked.Increment(ref dataContextClosed);
            ProfilerIntegration.PublishProfilerEvent(sessionId.ToString(), "LinqToSql.DataContext", "data context closed");
        }

        /// <summary>
        /// No counter is kept for this event. StatementDurationProcessor and
        /// CreateUpdateDeleteStatementRowCountProcessor both parse the message. For example, 12 ms
        /// with a null rowCount formats as "Executed in 12 ms with  rows", so only the duration can
        /// be extracted.
        /// </summary>
        public void CommandDurationAndRowCount(Guid connectionId, long milliseconds, int? rowCount)
        {
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LinqToSql.StatementStats",
                                   String.Format("Executed in {0} ms with {1} rows", milliseconds, rowCount));

        }

        /// <summary>
        /// Errors are sent as warnings that carry the full exception text, and they are not
        /// counted.
        /// </summary>
        public void StatementError(Guid connectionId, Exception exception)
        {
            ProfilerIntegration.PublishProfilerWarning(connectionId.ToString(), "LinqToSql.Error", exception.ToString());
        }

        /// <summary>
        /// SelectStatementRowCountProcessor parses this with "Read (\d+) rows for ([\d\w-]+)". The
        /// hyphenated Guid text fits the second group.
        /// </summary>
        public void StatementRowCount(Guid connectionId, Guid statementId, int rowCount)
        {
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LinqToSql.StatementRowCount",
                                                     String.Format("Read {0} rows for {1}", rowCount,
                                                                   statementId));
        }

        /// <summary>
        /// The isolation level name follows the "Transaction began: " prefix, which
        /// TransactionBeganProcessor strips off to recover the level.
        /// </summary>
        public void TransactionBegan(Guid connectionId, System.Data.IsolationLevel isolationLevel)
        {
            Interlocked.Increment(ref transactionsBegan);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LinqToSql.Transactions",
                                                     "Transaction began: " + isolationLevel);
        }

        public void TransactionCommit(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsCommitted);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LinqToSql.Transactions",
                                                     "Transaction committed");
        }

        /// <summary>
        /// The spelling "rollbacked" must match the exact text that TransactionRollbackProcessor
        /// compares against.
        /// </summary>
        public void TransactionRolledBack(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsRollbacked);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LinqToSql.Transactions",
                                                     "Transaction rollbacked");
        }

        public void TransactionDisposed(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsDisposed);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LinqToSql.Transactions",
                                                     "Transaction disposed");
        }

        /// <summary>
        /// A DTC enlistment is counted in the same transactionsBegan counter as a local
        /// transaction, but it goes to a separate logger.
        /// </summary>
        public void DtcTransactionEnlisted(Guid connectionId, System.Transactions.IsolationLevel isolationLevel)
        {
            Interlocked.Increment(ref transactionsBegan);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LinqToSql.Dtc.Transactions",
                                                     "Transaction enlisted: " + isolationLevel);
        }

        /// <summary>
        /// Committed counts as a commit, while Aborted and InDoubt both count as rollbacks. Any
        /// other status only publishes the event. The status name ends the message, and
        /// DtcTransactionCompletedProcessor switches on that name.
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
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "LinqToSql.Dtc.Transactions",
                                                     "Transaction completed: " + status);
        }

        public bool ReportConnectionOnOpen
        {
            get { return false; }
        }

        public bool ReportConnectionDispose
        {
            get { return false; }
        }

        /// <summary>
        /// The message is "-- Statement {id}", a newline, then the SQL. SqlExtractor uses this
        /// prefix to split out the statement id and the SQL text.
        /// </summary>
        public void StatementExecuted(Guid sessionId, Guid statementId, string statement)
        {
            Interlocked.Increment(ref queriesExecuted);
            ProfilerIntegration.PublishProfilerEvent(sessionId.ToString(), "LinqToSql.SQL", "-- Statement " + statementId + Environment.NewLine + statement);
        }

        #region IStatisticsSource Members

        /// <summary>
        /// Returns a single entry named after this appender. Its Hashtable copies the current
        /// counter values under display labels.
        /// </summary>
        public SessionFactoryStats[] GetStatistics()
        {
            return new[]
                       {
                           new SessionFactoryStats
                               {
                                   Name = name,
                                   Statistics = new Hashtable
                                                    {
                                                        {"Data Context Opened", dataContextOpened},
                                                        {"Data Context Closed", dataContextClosed},
                                                        {"Queries Executed", queriesExecuted},
                                                        {"Transactions Began", transactionsBegan},
                                                        {"Transactions Committed", transactionsCommitted},
                                                        {"Transactions Rollbacked", transactionsRollbacked},
                                                        {"Transactions Disposed", transactionsDisposed},
                                                    }
                               }
                       };
        }

        #endregion
    }
}
