/*
 * Records LINQ to SQL data-context, statement and transaction events for one named data-context
 * type. Each event method publishes a message through ProfilerIntegration under a "LinqToSql.*"
 * logger, keyed by the session or connection Guid it receives, and most also bump a counter with
 * Interlocked.Increment. GetStatistics turns the current counter values into a single labelled
 * entry, and ResetStatistics sets them all back to zero. Local transactions and DTC transactions
 * feed the same counters.
 */
using System;
using System.Collections;
using System.Threading;
using System.Data;
using System.Data.Linq;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy;
using System.Transactions;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql
{
    public class LinqToSqlAppender : IStatisticsSource, IDbAppender
    {
        /// <summary>
        /// Fixed at construction and used as the Name of the entry that GetStatistics returns.
        /// </summary>
        private readonly string name;

        public string Name
        {
            get { return name; }
        }

        public LinqToSqlAppender(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Counters are written only through Interlocked.Increment or by ResetStatistics.
        /// GetStatistics reads them without a lock.
        /// </summary>
        private int dataContextOpened;
        private int dataContextClosed;
        private int queriesExecuted;
        private int transactionsBegan;
        private int transactionsCommitted;
        private int transactionsRollbacked;
        private int transactionsDisposed;

        /// <summary>
        /// Uses plain writes rather than Interlocked. The MemoryBarrier afterwards keeps these
        /// zeroing writes from being reordered past later memory operations.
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

        /// <summary>
        /// Counts as a data context being opened, even though the parameter is named as a session
        /// id.
        /// </summary>
        public void ConnectionStarted(Guid sessionId)
        {
            Interlocked.Increment(ref dataContextOpened);
            ProfilerIntegration.PublishProfilerEvent(sessionId.ToString(),
                                                     "LinqToSql.DataContext",
                                                     "data context opened");
        }

        /// <summary>
        /// Bumps the closed counter. The opened and closed counters are independent, so their
        /// difference is the number of contexts not yet reported closed.
        /// </summary>
        public void ConnectionDisposed(Guid sessionId)
        {
            Interlocked.Increment(ref dataContextClosed);
            ProfilerIntegration.PublishProfilerEvent(sessionId.ToString(),
                                                     "LinqToSql.DataContext",
                                                     "data context closed");
        }

        /// <summary>
        /// Does not change any counter. A null rowCount formats as an empty string, so the message
        /// reads "Executed in 12 ms with  rows".
        /// </summary>
        public void CommandDurationAndRowCount(Guid connectionId, long milliseconds, int? rowCount)
        {
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                     "LinqToSql.StatementStats",
                                                     string.Format("Executed in {0} ms with {1} rows", milliseconds, rowCount));
        }

        /// <summary>
        /// Published as a warning rather than an event. Exception.ToString includes the type,
        /// message and stack trace.
        /// </summary>
        public void StatementError(Guid connectionId, Exception exception)
        {
            ProfilerIntegration.PublishProfilerWarning(connectionId.ToString(),
                                                     "LinqToSql.Error",
                                                     exception.ToString());
        }

        public void StatementRowCount(Guid connectionId, Guid statementId, int rowCount)
        {
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                     "LinqToSql.StatementRowCount",
                                                     string.Format("Read {0} rows for {1}", rowCount, statementId));
        }

        /// <summary>
        /// The enum is appended by name, for example "Transaction began: ReadCommitted".
        /// </summary>
        public void TransactionBegan(Guid connectionId, System.Data.IsolationLevel isolationLevel)
        {
            Interlocked.Increment(ref transactionsBegan);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                     "LinqToSql.Transactions",
                                                     "Transaction began: " + isolationLevel);
        }

        public void TransactionCommit(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsCommitted);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                     "LinqToSql.Transactions",
                                                     "Transaction committed");
        }

        public void TransactionRolledBack(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsRollbacked);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                     "LinqToSql.Transactions",
                                                     "Transaction rollbacked");
        }

        public void TransactionDisposed(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsDisposed);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                     "LinqToSql.Transactions",
                                                     "Transaction disposed");
        }

        /// <summary>
        /// A DTC enlistment increments the same transactionsBegan counter as a local transaction,
        /// so "Transactions Began" covers both kinds. The message goes to a separate
        /// "LinqToSql.Dtc.Transactions" logger.
        /// </summary>
        public void DtcTransactionEnlisted(Guid connectionId, System.Transactions.IsolationLevel isolationLevel)
        {
            Interlocked.Increment(ref transactionsBegan);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                     "LinqToSql.Dtc.Transactions",
                                                     "Transaction enlisted: " + isolationLevel);
        }

        /// <summary>
        /// Committed adds to the committed counter, while Aborted and InDoubt both add to the
        /// rollback counter. Any other status, such as Active, changes no counter, but the
        /// completion event is still published.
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
                default:
                    break;
            }
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(),
                                                     "LinqToSql.Dtc.Transactions",
                                                     "Transaction completed: " + status);
        }

        /// <summary>
        /// Both Report flags return false.
        /// </summary>
        public bool ReportConnectionOnOpen
        {
            get { return false; }
        }

        public bool ReportConnectionDispose
        {
            get { return false; }
        }

        /// <summary>
        /// Increments queriesExecuted and publishes "-- Statement {id}", a newline, then the SQL
        /// text. It uses the "LinqToSql.SQL" logger, which SqlFilter matches.
        /// </summary>
        public void StatementExecuted(Guid sessionId, Guid statementId, String statement)
        {
            Interlocked.Increment(ref queriesExecuted);
            ProfilerIntegration.PublishProfilerEvent(sessionId.ToString(),
                                                     "LinqToSql.SQL",
                                                     "-- Statement " + statementId + Environment.NewLine + statement);
        }

        /// <summary>
        /// Returns a one-element array. Each counter is boxed into the Hashtable at call time, so
        /// the result is a snapshot that later increments do not change.
        /// </summary>
        public SessionFactoryStats[] GetStatistics()
        {
            return new SessionFactoryStats[]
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
    }
}
