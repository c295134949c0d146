using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Text;

namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    /// <summary>
    /// A DbCommand that forwards to Inner and reports each execution: the statement with its
    /// parameters, then its duration and row count, or its error. Readers are wrapped so that the
    /// rows read are reported when they close.
    /// </summary>
    public class ProfiledCommand : DbCommand
    {
        private readonly IDbAppender appender;
        private readonly DbReaderWrappingMode wrapReaders;
        private DbConnection connection;
        private DbTransaction transaction;

        public ProfiledCommand(DbCommand inner, IDbAppender appender, DbReaderWrappingMode wrapReaders)
        {
            Inner = inner;
            this.appender = appender;
            this.wrapReaders = wrapReaders;
        }

        public DbCommand Inner { get; private set; }

        /// <summary>
        /// The statement as the profiler reads it: the SQL, then "-- Parameters:" and one
        /// "-- name = [-[value]-] [-[DbType (Size)]-]" line per parameter. Lines end in CRLF.
        /// </summary>
        public static string ExtractStatement(DbCommand command, DbParameterCollection parameters)
        {
            var sb = new StringBuilder(command.CommandText);
            if (parameters == null || parameters.Count == 0)
                return sb.ToString();
            sb.Append("\r\n-- Parameters:\r\n");
            foreach (DbParameter parameter in parameters)
            {
                var name = parameter.ParameterName ?? string.Empty;
                if (name.Length == 0 || char.IsLetterOrDigit(name[0]) || name[0] == '_')
                    name = "@" + name;
                sb.Append("-- ").Append(name)
                    .Append(" = [-[").Append(GetParameterValue(parameter)).Append("]-]")
                    .Append(" [-[").Append(parameter.DbType).Append(" (").Append(parameter.Size).Append(")]-]")
                    .Append("\r\n");
            }
            return sb.ToString();
        }

        private static object GetParameterValue(DbParameter parameter)
        {
            if (parameter.Value == null || parameter.Value == DBNull.Value)
                return "NULL";
            if (parameter.Value is byte[] bytes)
            {
                var sb = new StringBuilder("0x");
                foreach (var b in bytes)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
            return parameter.Value;
        }

        private Guid ConnectionId
        {
            get
            {
                var profiledConnection = connection as ProfiledConnection;
                return profiledConnection != null ? profiledConnection.ConnectionId : Guid.Empty;
            }
        }

        private Guid ReportStatement()
        {
            var statementId = Guid.NewGuid();
            appender.StatementExecuted(ConnectionId, statementId, ExtractStatement(Inner, Inner.Parameters));
            return statementId;
        }

        public override int ExecuteNonQuery()
        {
            ReportStatement();
            var stopwatch = Stopwatch.StartNew();
            int rows;
            try
            {
                rows = Inner.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                appender.StatementError(ConnectionId, e);
                throw;
            }
            appender.CommandDurationAndRowCount(ConnectionId, stopwatch.ElapsedMilliseconds, rows);
            return rows;
        }

        public override object ExecuteScalar()
        {
            ReportStatement();
            var stopwatch = Stopwatch.StartNew();
            object result;
            try
            {
                result = Inner.ExecuteScalar();
            }
            catch (Exception e)
            {
                appender.StatementError(ConnectionId, e);
                throw;
            }
            appender.CommandDurationAndRowCount(ConnectionId, stopwatch.ElapsedMilliseconds, null);
            return result;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var statementId = ReportStatement();
            var stopwatch = Stopwatch.StartNew();
            DbDataReader reader;
            try
            {
                reader = Inner.ExecuteReader(behavior);
            }
            catch (Exception e)
            {
                appender.StatementError(ConnectionId, e);
                throw;
            }
            appender.CommandDurationAndRowCount(ConnectionId, stopwatch.ElapsedMilliseconds, null);
#if NETFRAMEWORK
            if (wrapReaders == DbReaderWrappingMode.ProxiedSqlDataReader)
                return (DbDataReader)new ProxiedDataReader(reader, ConnectionId, statementId, appender).GetTransparentProxy();
#endif
            return new ProfiledDataReader(reader, Inner, ConnectionId, statementId, appender);
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = value;
                var profiledConnection = value as ProfiledConnection;
                Inner.Connection = profiledConnection != null ? profiledConnection.Inner : value;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                var profiledTransaction = value as ProfiledTransaction;
                Inner.Transaction = profiledTransaction != null ? profiledTransaction.Inner : value;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return Inner.Parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return Inner.CreateParameter();
        }

        public override string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public override int CommandTimeout
        {
            get { return Inner.CommandTimeout; }
            set { Inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return Inner.CommandType; }
            set { Inner.CommandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return Inner.DesignTimeVisible; }
            set { Inner.DesignTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return Inner.UpdatedRowSource; }
            set { Inner.UpdatedRowSource = value; }
        }

        public override void Prepare()
        {
            Inner.Prepare();
        }

        public override void Cancel()
        {
            Inner.Cancel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
