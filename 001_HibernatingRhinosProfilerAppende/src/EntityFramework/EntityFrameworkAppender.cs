/*
 * Counts Entity Framework connection, statement and transaction activity for one named source and
 * publishes each event to the profiler. Every event method bumps its counter with Interlocked and
 * sends an event keyed by the connection id's string form. GetStatistics returns a snapshot of the
 * counters. Connection start and statement execution both inspect the ambient System.Transactions
 * transaction. When it differs from the last one this thread recorded, it is counted as begun and
 * its completion is hooked, so distributed transactions land in the same began, committed and
 * rolled-back counters as local ones.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Transactions;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    /// <summary>
    /// Events are grouped per connection through the Guid string, while the counters are shared by
    /// every connection reporting to this instance.
    /// </summary>
    public class EntityFrameworkAppender : IStatisticsSource, IDbAppender
    {
        private int connectionOpened;
        private int connectionClosed;
        private int queriesExecuted;
        private int transactionsBegan;
        private int transactionsCommitted;
        private int transactionsRollbacked;
        private int transactionsDisposed;

        /// <summary>
        /// Local identifier of the last ambient transaction enlisted on this thread; being
        /// thread-static, each thread compares only against its own previous transaction.
        /// </summary>
        [ThreadStatic] private static string localDtcTransactionId;

        public string Name { get; private set; }

        public EntityFrameworkAppender(string name)
        {
            Name = name;
        }

        /// <summary>
        /// After the reset every counter is zero, so the Etag from GetStatistics becomes zero as
        /// well.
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

        public void ConnectionStarted(Guid connectionId)
        {
            Interlocked.Increment(ref connectionOpened);

            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Connection", "Connection opened");
            // Enlistment runs after the open event is published, so a DTC enlistment shows up
            // after this connection's open event.
            EnlistInDtcTransactionIfNeeded(connectionId);
        }

        public void ConnectionDisposed(Guid connectionId)
        {
            Interlocked.Increment(ref connectionClosed);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Connection", "Connection closed");
        }

        public void SessionConnectionString(Guid connectionId, string connectionString)
        {
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.SessionConnectionString", connectionString);
        }

        public void StatementExecuted(Guid connectionId, Guid statementId, string statement)
        {
            // Enlistment is checked before counting and publishing, so a statement run in a new
            // ambient transaction is preceded by its enlistment event.
            EnlistInDtcTransactionIfNeeded(connectionId);

            Interlocked.Increment(ref queriesExecuted);

            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Sql",
                                                     "-- Statement " + statementId + Environment.NewLine +
                                                     statement
                );
        }

        public SessionFactoryStats[] GetStatistics()
        {
            // Etag is the XOR of all seven counters, so it shifts whenever any single counter
            // moves; for example 3 opened, 1 closed and 5 queries with no transactions gives
            // 3^1=2, then 2^5=7.
            return new[]
                       {
                           new SessionFactoryStats
                               {
                                   Name = Name,
                                   Statistics = new Hashtable
                                                    {
                                                        {"Object Contexts Opened", connectionOpened},
                                                        {"Object Contexts Closed", connectionClosed},
                                                        {"Queries Executed", queriesExecuted},
                                                        {"Transactions began", transactionsBegan},
                                                        {"Transactions committed", transactionsCommitted},
                                                        {"Transactions rollbacked", transactionsRollbacked},
                                                        {"Transactions disposed", transactionsDisposed}
                                                    },
                                   Etag = connectionOpened ^ connectionClosed ^ queriesExecuted ^ transactionsBegan ^
                                          transactionsCommitted ^ transactionsRollbacked ^ transactionsDisposed
                               }
                       };
        }

        public void CommandDurationAndRowCount(Guid connectionId, long milliseconds, int? rowCount)
        {
            // rowCount is nullable, and a null formats as an empty string, giving "Executed in 12
            // ms with  rows".
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.StatementStats", string.Format("Executed in {0} ms with {1} rows", milliseconds, rowCount));
        }

        public void StatementError(Guid connectionId, Exception exception)
        {
            ProfilerIntegration.PublishProfilerWarning(
                connectionId.ToString(),
                "EntityFramework.Error",
                exception.ToString()
                );
        }

        public void StatementRowCount(Guid connectionId, Guid statementId, int rowCount)
        {
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.StatementRowCount",
                                                     string.Format("Read {0} rows for {1}", rowCount, statementId));
        }

        public void TransactionBegan(Guid connectionId, System.Data.IsolationLevel isolationLevel)
        {
            Interlocked.Increment(ref transactionsBegan);

            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Transactions",
                                                     "Transaction began: " + isolationLevel);
        }

        public void TransactionCommit(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsCommitted);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Transactions", "Transaction committed");
        }

        public void TransactionRolledBack(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsRollbacked);
            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Transactions",
                                                     "Transaction rollbacked");
        }

        public void TransactionDisposed(Guid connectionId)
        {
            Interlocked.Increment(ref transactionsDisposed);

            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Transactions", "Transaction disposed");
        }

        /// <summary>
        /// A DTC enlistment increments the same transactionsBegan counter as a local transaction,
        /// so the statistics total both kinds.
        /// </summary>
        public void DtcTransactionEnlisted(Guid connectionId, System.Transactions.IsolationLevel isolationLevel)
        {
            Interlocked.Increment(ref transactionsBegan);

            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Dtc.Transactions",
                                                     "Transaction enlisted: " + isolationLevel);
        }

        public void DtcTransactionCompleted(Guid connectionId, TransactionStatus status)
        {
            // Committed adds to committed; Aborted and InDoubt both add to rolled back; any other
            // status changes no counter, but the completion event is still published.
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

            ProfilerIntegration.PublishProfilerEvent(connectionId.ToString(), "EntityFramework.Dtc.Transactions",
                                                     "Transaction completed: " + status);
        }

        /// <summary>
        /// Called from ConnectionStarted and StatementExecuted; returns at once when no ambient
        /// transaction exists.
        /// </summary>
        private void EnlistInDtcTransactionIfNeeded(Guid connectionId)
        {
            var currentTransaction = System.Transactions.Transaction.Current;
            if (currentTransaction == null)
                return;

            var localIdentifier = currentTransaction.TransactionInformation.LocalIdentifier;
            // A match with this thread's last enlistment means the transaction was already counted
            // and hooked, so a second statement in the same scope does not count a second begin.
            if (localIdentifier == localDtcTransactionId)
                return; // already enlisted 
            localDtcTransactionId = localIdentifier;

            DtcTransactionEnlisted(connectionId, currentTransaction.IsolationLevel);
            // The handler captures the connection id that first saw the transaction, so completion
            // is reported against that connection even if other connections used it later.
            currentTransaction.TransactionCompleted += (sender, args) =>
            {
                DtcTransactionCompleted(connectionId, args.Transaction.TransactionInformation.Status);
            };
        }
    }
}
