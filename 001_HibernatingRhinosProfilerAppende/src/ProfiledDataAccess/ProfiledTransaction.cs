using System;
using System.Data;
using System.Data.Common;

namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    /// <summary>
    /// A DbTransaction that forwards to Inner and reports commit, rollback and disposal under the
    /// id of its connection.
    /// </summary>
    public class ProfiledTransaction : DbTransaction
    {
        private readonly IDbAppender appender;
        private readonly DbReaderWrappingMode wrapReaders;
        private readonly ProfiledConnection connection;
        private bool disposed;

        public ProfiledTransaction(DbTransaction inner, IDbAppender appender, DbReaderWrappingMode wrapReaders, ProfiledConnection connection)
        {
            Inner = inner;
            this.appender = appender;
            this.wrapReaders = wrapReaders;
            this.connection = connection;
        }

        public DbTransaction Inner { get; private set; }

        protected override DbConnection DbConnection
        {
            // This returns the profiled connection rather than Inner's, so that Connection matches
            // the wrapper the transaction was begun on.
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
            // Commit is reported only after Inner commits. A commit that throws reports nothing.
            appender.TransactionCommit(connection.ConnectionId);
        }

        public override void Rollback()
        {
            Inner.Rollback();
            // Likewise, a rollback that throws is not reported.
            appender.TransactionRolledBack(connection.ConnectionId);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && disposed == false)
            {
                // The flag is set first, so disposal is reported at most once, even if
                // Inner.Dispose throws.
                disposed = true;
                Inner.Dispose();
                appender.TransactionDisposed(connection.ConnectionId);
            }
            base.Dispose(disposing);
        }
    }
}
