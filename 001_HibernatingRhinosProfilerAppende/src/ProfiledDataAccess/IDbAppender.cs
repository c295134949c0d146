using System;
using System.Transactions;

namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    /// <summary>
    /// What the profiled ADO.NET wrappers report; each integration publishes it under its own
    /// logger names. Every event is keyed by the id of the connection (the profiler's session).
    /// </summary>
    public interface IDbAppender
    {
        void ConnectionStarted(Guid connectionId);
        void ConnectionDisposed(Guid connectionId);
        void StatementExecuted(Guid connectionId, Guid statementId, string statement);
        void CommandDurationAndRowCount(Guid connectionId, long milliseconds, int? rowCount);
        void StatementError(Guid connectionId, Exception exception);
        void StatementRowCount(Guid connectionId, Guid statementId, int rowCount);
        void TransactionBegan(Guid connectionId, System.Data.IsolationLevel isolationLevel);
        void TransactionCommit(Guid connectionId);
        void TransactionRolledBack(Guid connectionId);
        void TransactionDisposed(Guid connectionId);
        void DtcTransactionEnlisted(Guid connectionId, System.Transactions.IsolationLevel isolationLevel);
        void DtcTransactionCompleted(Guid connectionId, TransactionStatus status);
    }
}
