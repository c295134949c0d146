using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    /// <summary>
    /// A DbConnection that forwards to Inner and reports its opening, disposal, transactions and the
    /// statements of its commands to the appender, all under ConnectionId.
    /// </summary>
    public class ProfiledConnection : DbConnection
    {
        private readonly IDbAppender appender;
        private readonly DbReaderWrappingMode wrapReaders;
        private readonly DbProviderFactory providerFactory;
        private bool disposed;

        public ProfiledConnection(DbConnection inner, IDbAppender appender, DbReaderWrappingMode wrapReaders, Guid connectionId, DbProviderFactory providerFactory)
        {
            Inner = inner;
            this.appender = appender;
            this.wrapReaders = wrapReaders;
            this.providerFactory = providerFactory;
            ConnectionId = connectionId;
            // Forward the inner connection's state changes so that subscribers to this wrapper see
            // them too. The handler keeps this wrapper reachable from Inner.
            Inner.StateChange += (sender, args) => OnStateChange(args);
        }

        public DbConnection Inner { get; private set; }

        public Guid ConnectionId { get; private set; }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return providerFactory; }
        }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override int ConnectionTimeout
        {
            get { return Inner.ConnectionTimeout; }
        }

        public override string Database
        {
            get { return Inner.Database; }
        }

        public override string DataSource
        {
            get { return Inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Inner.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            // ConnectionStarted is reported only after Inner opens. If Open throws, no start is
            // reported.
            Inner.Open();
            appender.ConnectionStarted(ConnectionId);
        }

        public override async Task OpenAsync(CancellationToken cancellationToken)
        {
            // The continuation does not return to the caller's context, so ConnectionStarted may
            // run on a pool thread.
            await Inner.OpenAsync(cancellationToken).ConfigureAwait(false);
            appender.ConnectionStarted(ConnectionId);
        }

        public override void Close()
        {
            // Close is not reported. Only disposal is reported, through Dispose.
            Inner.Close();
        }

        public override void EnlistTransaction(System.Transactions.Transaction transaction)
        {
            Inner.EnlistTransaction(transaction);
        }

        public override DataTable GetSchema()
        {
            return Inner.GetSchema();
        }

        public override DataTable GetSchema(string collectionName)
        {
            return Inner.GetSchema(collectionName);
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return Inner.GetSchema(collectionName, restrictionValues);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            var transaction = Inner.BeginTransaction(isolationLevel);
            // This reports the isolation level the inner transaction actually has, which can
            // differ from the one requested (for example Unspecified).
            appender.TransactionBegan(ConnectionId, transaction.IsolationLevel);
            // The transaction is returned wrapped so that its commit, rollback and disposal are
            // reported under this connection's id.
            return new ProfiledTransaction(transaction, appender, wrapReaders, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            // The command is attached to this wrapper, not to Inner, so its Connection is the
            // profiled connection.
            return new ProfiledCommand(Inner.CreateCommand(), appender, wrapReaders)
            {
                Connection = this
            };
        }

        /// <summary>
        /// The disposal is reported once, after Inner is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && disposed == false)
            {
                // The flag is set before Inner is disposed, so a second call never reports twice.
                // If Inner.Dispose throws, no disposal is reported, but the flag stays set.
                disposed = true;
                Inner.Dispose();
                appender.ConnectionDisposed(ConnectionId);
            }
            // The base class is always reached, whether or not this call did the work.
            base.Dispose(disposing);
        }
    }
}
