/*
 * Wraps a DbDataReader and counts rows returned by successful Read and ReadAsync calls. Closing
 * the reader sends that count to the appender, together with the connection and statement ids
 * given at construction. Close also handles a still-open SqlDataReader that has unread rows and no
 * transaction by cancelling its command. Dispose goes through Close, so the count is reported
 * there as well. Nested readers are fetched from the inner reader by reflection, and the other
 * members forward unchanged to Inner.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    public class ProfiledDataReader : DbDataReader
    {
        /// <summary>
        /// Used only by Close, to check for an attached transaction and to cancel the command.
        /// </summary>
        private readonly DbCommand command;
        private readonly Guid connectionId;
        private readonly Guid statementGuid;
        private readonly IDbAppender appender;
        /// <summary>
        /// Rows read successfully across all result sets. NextResult never resets it, so result
        /// sets of 3 and 2 rows are reported as 5.
        /// </summary>
        private int rowCount;

        /// <summary>
        /// Only stores its arguments; nothing is read or reported until Read, ReadAsync or Close is
        /// called.
        /// </summary>
        public ProfiledDataReader(DbDataReader inner, DbCommand command, Guid connectionId, Guid statementGuid, IDbAppender appender)
        {
            Inner = inner;
            this.command = command;
            this.connectionId = connectionId;
            this.statementGuid = statementGuid;
            this.appender = appender;
        }

        /// <summary>
        /// Dispose sets this before it calls Close, and Close sets it too. The SqlDataReader cancel
        /// step therefore runs only on a first Close that does not come from Dispose.
        /// </summary>
        private bool disposed;
        protected override void Dispose(bool disposing)
        {
            disposed = true;
            if (disposing)
            {
                Close();
                Inner.Dispose();
            }
            // base.Dispose is not called: it only calls Close again, which would report the row
            // count a second time.
        }

        public override void Close()
        {
            // The count is sent on every call, before the probing Read below, so that extra row is
            // never included; calling Close twice reports the count twice.
            appender.StatementRowCount(connectionId, statementGuid, rowCount);
            // Only a still-open SqlDataReader outside a transaction is probed; other readers go
            // straight to Inner.Close.
            if (disposed == false && Inner is SqlDataReader sqlReader && sqlReader.IsClosed == false && command.Transaction == null)
            {
                // A successful Read here means rows remain unread. Cancelling the command then
                // lets the following Inner.Close finish without SqlDataReader reading through the
                // rest of the results.
                if (sqlReader.Read())
                {
                    command.Cancel();
                }
            }
            disposed = true;
            Inner.Close();
        }

        public override string GetDataTypeName(int ordinal)
        {
            return Inner.GetDataTypeName(ordinal);
        }

        /// <summary>
        /// The enumerator comes from Inner, so rows visited through it do not pass through this
        /// Read and are not counted.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
            return Inner.GetEnumerator();
        }

        public override Type GetFieldType(int ordinal)
        {
            return Inner.GetFieldType(ordinal);
        }

        public override string GetName(int ordinal)
        {
            return Inner.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return Inner.GetOrdinal(name);
        }

        public override DataTable GetSchemaTable()
        {
            return Inner.GetSchemaTable();
        }

        public override bool GetBoolean(int ordinal)
        {
            return Inner.GetBoolean(ordinal);
        }

        public override byte GetByte(int ordinal)
        {
            return Inner.GetByte(ordinal);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return Inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override char GetChar(int ordinal)
        {
            return Inner.GetChar(ordinal);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return Inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return Inner.GetDateTime(ordinal);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return Inner.GetDecimal(ordinal);
        }

        public override double GetDouble(int ordinal)
        {
            return Inner.GetDouble(ordinal);
        }

        public override float GetFloat(int ordinal)
        {
            return Inner.GetFloat(ordinal);
        }

        public override Guid GetGuid(int ordinal)
        {
            return Inner.GetGuid(ordinal);
        }

        public override short GetInt16(int ordinal)
        {
            return Inner.GetInt16(ordinal);
        }

        public override int GetInt32(int ordinal)
        {
            return Inner.GetInt32(ordinal);
        }

        public override long GetInt64(int ordinal)
        {
            return Inner.GetInt64(ordinal);
        }

        public override Type GetProviderSpecificFieldType(int ordinal)
        {
            return Inner.GetProviderSpecificFieldType(ordinal);
        }

        public override object GetProviderSpecificValue(int ordinal)
        {
            return Inner.GetProviderSpecificValue(ordinal);
        }

        public override int GetProviderSpecificValues(object[] values)
        {
            return Inner.GetProviderSpecificValues(values);
        }

        public override string GetString(int ordinal)
        {
            return Inner.GetString(ordinal);
        }
        public override object GetValue(int ordinal)
        {
            return Inner.GetValue(ordinal);
        }

        public override int GetValues(object[] values)
        {
            return Inner.GetValues(values);
        }

        public override bool IsDBNull(int ordinal)
        {
            return Inner.IsDBNull(ordinal);
        }

        public override bool NextResult()
        {
            return Inner.NextResult();
        }

        public override bool Read()
        {
            // Only a true result counts a row; the final false Read at the end of a result set
            // adds nothing.
            var result = Inner.Read();
            if (result)
            {
                rowCount++;
            }
            return result;
        }

        public override int Depth => Inner.Depth;

        public override int FieldCount => Inner.FieldCount;

        public override bool HasRows => Inner.HasRows;

        public override bool IsClosed => Inner.IsClosed;

        public override int RecordsAffected => Inner.RecordsAffected;

        public override int VisibleFieldCount => Inner.VisibleFieldCount;

        public override object this[int ordinal] => Inner[ordinal];
        public override object this[string name] => Inner[name];

        /// <summary>
        /// The wrapped reader; every member that is not overridden with extra logic forwards to it
        /// unchanged.
        /// </summary>
        public DbDataReader Inner { get; }

        protected override DbDataReader GetDbDataReader(int ordinal)
        {
            // GetDbDataReader is protected on DbDataReader, so the inner reader's override is
            // looked up by reflection as a non-public instance method taking one int.
            MethodInfo method = Inner.GetType().GetMethod("GetDbDataReader",
                BindingFlags.NonPublic | BindingFlags.Instance,
                Type.DefaultBinder,
                new[] { typeof(int) },
                null);
            try
            {
                // The returned reader is Inner's own and is not wrapped, so rows read from it are
                // not counted. Any exception, including a TargetInvocationException wrapping the
                // inner reader's, is written to Trace and rethrown.
                return (DbDataReader)method.Invoke(Inner, new object[] { ordinal });
            }
            catch (Exception e)
            {
                Trace.WriteLine(e);
                throw;
            }
        }

        public override Stream GetStream(int ordinal)
        {
            return Inner.GetStream(ordinal);
        }

        public override TextReader GetTextReader(int ordinal)
        {
            return Inner.GetTextReader(ordinal);
        }

        public override T GetFieldValue<T>(int ordinal)
        {
            return Inner.GetFieldValue<T>(ordinal);
        }

        public override Task<T> GetFieldValueAsync<T>(int ordinal, CancellationToken cancellationToken)
        {
            return Inner.GetFieldValueAsync<T>(ordinal, cancellationToken);
        }

        public override Task<bool> IsDBNullAsync(int ordinal, CancellationToken cancellationToken)
        {
            return Inner.IsDBNullAsync(ordinal, cancellationToken);
        }

        public override async Task<bool> ReadAsync(CancellationToken cancellationToken)
        {
            var result = await Inner.ReadAsync(cancellationToken).ConfigureAwait(false);
            if (result)
            {
                // Adds to the same counter as Read, using an atomic increment.
                Interlocked.Increment(ref rowCount);   
            }
            return result;
        }

        public override Task<bool> NextResultAsync(CancellationToken cancellationToken)
        {
            return Inner.NextResultAsync(cancellationToken);
        }

    }
}
