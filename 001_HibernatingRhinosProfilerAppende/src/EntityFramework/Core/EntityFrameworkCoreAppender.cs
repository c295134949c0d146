/*
 * Turns Entity Framework Core and SqlClient diagnostic events into calls on one
 * EntityFrameworkAppender. OnNext gets each event as a name and a payload object, and reads values
 * out of the payload by reflection through GetPropertyAccessor. It then forwards connection,
 * command, row-count, transaction and error data keyed by a connection Guid. Events under
 * "Microsoft.EntityFrameworkCore.Database." carry their own ConnectionId. The flat
 * "Microsoft.EntityFrameworkCore.*" and "System.Data.SqlClient.*" events carry only a connection
 * or transaction, whose Guid is taken from the shared connectionIds table. That table also holds a
 * duration and a running row count between a command event and the later reader-disposal event for
 * the same connection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Transactions;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using static HibernatingRhinos.Profiler.Appender.EntityFramework.EntityFrameworkProfiler;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework.Core
{
    using System.Data.Common;
    using System.Data.SqlClient;

    /// <summary>
    /// Observes (name, payload) pairs from a DiagnosticListener; every payload member is read by
    /// name at run time, so a renamed or missing member surfaces as an InvalidOperationException
    /// from GetPropertyAccessor inside OnNext.
    /// </summary>
    public class EntityFrameworkCoreAppender :
        IObserver<KeyValuePair<string, object>>
    {
        /// <summary>
        /// Every handler in this class reports through this single instance, so all connections
        /// seen by one observer share its statistics.
        /// </summary>
        private readonly EntityFrameworkAppender appender = new EntityFrameworkAppender("SqlClientFactory");
        /// <summary>
        /// Supplied by the creator and kept by reference, so lookups here and anywhere else holding
        /// the same table agree on each connection's details; entries are keyed weakly, so a
        /// collected connection drops its entry.
        /// </summary>
        readonly ConditionalWeakTable<DbConnection, DbConnectionDetails> connectionIds;

        /// <summary>
        /// Registration happens here and unregistration in OnCompleted, so statistics stay
        /// registered from construction until the event stream completes.
        /// </summary>
        internal EntityFrameworkCoreAppender(
            ConditionalWeakTable<DbConnection, DbConnectionDetails> connectionIds)
        {
            this.connectionIds = connectionIds;
            ProfilerIntegration.RegisterStatisticsSource(appender);
        }

        public void OnCompleted()
        {
            ProfilerIntegration.UnregisterStatisticsSource(appender);
        }

        /// <summary>
        /// Errors from the listener are ignored, and the statistics source stays registered.
        /// </summary>
        public void OnError(Exception error)
        {
        }

        /// <summary>
        /// Only ever set to true, never reset, so once any Database. or Infrastructure. event is
        /// seen, System.Data.SqlClient events are dropped for this instance's lifetime; SqlClient
        /// events that arrive before that are still handled.
        /// </summary>
        private bool useEfCore2;

        public void OnNext(KeyValuePair<string, object> item)
        {
            var value = item.Value;
            var key = item.Key;
            //see https://github.com/aspnet/EntityFramework/blob/4984888468a86385af98b59ac4b99d776c16b7cc/src/EntityFramework.Core/Storage/LoggingCommandInterceptor.cs

            // The presence of either of these event streams means we're on EF Core 2.0, and we no
            // longer care about the events from SqlClient
            if (key.StartsWith("Microsoft.EntityFrameworkCore.Database.") || key.StartsWith("Microsoft.EntityFrameworkCore.Infrastructure."))
                useEfCore2 = true;

            // Ignore the SqlClient events if we're on EF Core 2, because we don't care about them and probably have
            // DiagnosticObservers hooked up to them anyway - double-logging as a result.
            if (useEfCore2 && key.StartsWith("System.Data.SqlClient."))
                return;
            
             // Names with no case are ignored silently, since the switch has no default;
             // "Microsoft.Data.SqlClient." events are not caught by the prefix filter above and
             // are ignored by explicit cases instead.
             switch (key)
            {
                case "Microsoft.EntityFrameworkCore.Database.Connection.ConnectionOpened":
                    {
                        var connection = GetPropertyAccessor<DbConnection>(value, "Connection");
                        var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
                        // This overload also writes EF's ConnectionId into connectionIds, so later
                        // lookups by connection object return the same Guid.
                        ConnectionOpened(connection, connectionId);
                    }
                    break;
                case "Microsoft.EntityFrameworkCore.Database.Connection.ConnectionClosed":
                    {
                        var connection = GetPropertyAccessor<DbConnection>(value, "Connection");
                        var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");

                        // Sets statistics on at close as well as at open; the row counts read
                        // through "Statistics._selectRows" come from these SqlConnection
                        // statistics.
                        if (connection is SqlConnection sqlConnection)
                        {
                            sqlConnection.StatisticsEnabled = true;
                        }
                        // Reports the disposal first and then the connection string with the same
                        // "ConnectionString|Full.Type.Name" format used at open.
                        appender.ConnectionDisposed(connectionId);
                        appender.SessionConnectionString(connectionId, connection.ConnectionString + "|" + connection.GetType().FullName);

                    }
                    break;
                case "Microsoft.EntityFrameworkCore.Database.Connection.ConnectionError":
                    {
                        var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
                        var exception = GetPropertyAccessor<Exception>(value, "Exception");
                        appender.StatementError(connectionId, exception);
                    }
                    break;
                case "Microsoft.EntityFrameworkCore.Database.Connection.ConnectionOpening":
                    // Captures the caller's stack before any asynchronous continuation, so the
                    // later opened/executed events can be tied to where the call began.
                    ProfilerIntegration.RememberStackTraceBeforeAsyncOperation("EntityFramework.Sql", "ConnectionOpening",
                                                                                Level.Debug);
                    break;
                case "Microsoft.EntityFrameworkCore.Database.Command.CommandExecuting":
                    ProfilerIntegration.RememberStackTraceBeforeAsyncOperation("EntityFramework.Sql", "ConnectionOpening",
                                                                               Level.Debug);
                    break;

                // The Guid returned is not needed here; only CommandError uses it.
                case "Microsoft.EntityFrameworkCore.Database.Command.CommandExecuted":
                    StatementExecuted(value);
                    break;
                case "Microsoft.EntityFrameworkCore.Database.Command.CommandError":
                    {
                        // Records the failed statement first, so the error that follows is
                        // attached to a statement already known for this connection.
                        var connectionId = StatementExecuted(value);
                        var exception = GetPropertyAccessor<Exception>(value, "Exception");
                        appender.StatementError(connectionId, exception);
                    }
                    break;
                // Duration is truncated to whole milliseconds, e.g. 12.8 ms becomes 12.
                case "Microsoft.EntityFrameworkCore.Database.Command.DataReaderDisposing":
                     {
                        var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
                        var duration = GetPropertyAccessor<TimeSpan>(value, "Duration");
                        int recordsAffected;
                        // GetPropertyAccessor throws InvalidOperationException when a member is
                        // missing; the catch then falls back to the SqlClient statistics counter
                        // reached from the payload's Command.
                        try
                        {
                            var records = GetPropertyAccessor<int>(value, "RecordsAffected");
                            // ADO.NET reports -1 when no rows were affected, as for a SELECT. So
                            // RecordsAffected 3 gives 3, while -1 with ReadCount 6 gives 5.
                            if (records != -1)
                                recordsAffected = records;
                            else
                                recordsAffected = GetPropertyAccessor<int>(value, "ReadCount")- 1;//EF reads 1 more than needed;
                        }
                        catch (Exception)
                        {
                            // Read as long because that is the field's type (an unboxing cast must
                            // match it exactly), then narrowed to int.
                            recordsAffected = (int)GetPropertyAccessor<long>(value, "Command.Statistics._selectRows");
                        }
                        appender.CommandDurationAndRowCount(connectionId, (long)duration.TotalMilliseconds, recordsAffected);
                    }
                    break;
                case "Microsoft.EntityFrameworkCore.Database.Transaction.TransactionStarted":
                    {
                        var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
                        var transaction = GetPropertyAccessor<DbTransaction>(value, "Transaction");
                        // Isolation level is read from the DbTransaction object itself rather than
                        // from the payload.
                        appender.TransactionBegan(connectionId, transaction.IsolationLevel);
                    }
                     break;
                case "Microsoft.EntityFrameworkCore.Database.Transaction.TransactionCommitted":
                    {
                        var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
                        appender.TransactionCommit(connectionId);
                    }
                    break;
                case "Microsoft.EntityFrameworkCore.Database.Transaction.TransactionRolledBack":
                    {
                        var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
                        appender.TransactionRolledBack(connectionId);
                        break;
                    }
                case "Microsoft.EntityFrameworkCore.Database.Transaction.TransactionDisposed":
                {
                    var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
                    appender.TransactionDisposed(connectionId);
                    break;

                }
                case "Microsoft.EntityFrameworkCore.Database.Transaction.TransactionError":
                    {
                        var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
                        var exception = GetPropertyAccessor<Exception>(value, "Exception");
                        appender.StatementError(connectionId, exception);
                        break;
                    }
                // These query, context and save warnings or stages are deliberately ignored.
                case "Microsoft.EntityFrameworkCore.Query.QueryIterationFailed":
                case "Microsoft.EntityFrameworkCore.Query.RowLimitingOperationWithoutOrderByWarning":
                case "Microsoft.EntityFrameworkCore.Query.FirstWithoutOrderByAndFilterWarning":
                case "Microsoft.EntityFrameworkCore.Query.IncludeIgnoredWarning":
                case "Microsoft.EntityFrameworkCore.Query.PossibleUnintendedCollectionNavigationNullComparisonWarning":
                case "Microsoft.EntityFrameworkCore.Query.PossibleUnintendedReferenceComparisonWarning":
                case "Microsoft.EntityFrameworkCore.Infrastructure.ContextInitialized":
                case "Microsoft.EntityFrameworkCore.Query.QueryModelCompiling":
                case "Microsoft.EntityFrameworkCore.Query.QueryModelOptimized":
                case "Microsoft.EntityFrameworkCore.Query.QueryExecutionPlanned":
                case "Microsoft.EntityFrameworkCore.Database.Connection.ConnectionClosing":
                case "Microsoft.EntityFrameworkCore.Update.SaveChangesFailed":
                    break;

                // Flat event names whose payload is the connection or transaction itself; the
                // direct casts throw InvalidCastException if the payload is of any other type.
                case "Microsoft.EntityFrameworkCore.ConnectionOpened":
                    ConnectionOpened((DbConnection)value);
                    break;
                case "Microsoft.EntityFrameworkCore.ConnectionClosed":
                    ConnectionClosed((DbConnection)value);
                    break;
                case "Microsoft.EntityFrameworkCore.TransactionStarted":
                    TransactionStarted((DbTransaction)value);
                    break;
                case "Microsoft.EntityFrameworkCore.TransactionCommitted":
                    TransactionCommitted((DbTransaction)value);
                    break;
                // Success and failure share one handler; Exception is read for both, and only a
                // non-null value is reported as an error.
                case "Microsoft.EntityFrameworkCore.AfterExecuteCommand":
                case "Microsoft.EntityFrameworkCore.CommandExecutionError":
                    {
                        var command = GetPropertyAccessor<DbCommand>(value, "Command");

                        // Creates an entry if this connection has none yet; the Guid it then holds
                        // depends on DbConnectionDetails, not on this method.
                        var connId =
                                connectionIds.GetOrCreateValue(command.Connection);

                        var instanceId = GetPropertyAccessor<Guid>(value, "InstanceId");
                        var exception = GetPropertyAccessor<Exception>(value, "Exception");

                        // Stored on the connection entry rather than reported now: the later
                        // DataReaderDisposing for the same connection reports it together with the
                        // row count.
                        connId.Duration = GetPropertyAccessor<long>(value, "Duration");

                        var statement = HibernatingRhinos.Profiler.Appender.ProfiledDataAccess.ProfiledCommand.ExtractStatement(command, command.Parameters);
                        appender.StatementExecuted(connId.ConnectionId, instanceId, statement);

                        if (exception != null)
                            appender.StatementError(connId.ConnectionId, exception);
                        break;
                    }
                // Depends on AfterExecuteCommand having run earlier for this connection to set
                // Duration; otherwise the stored value is whatever the entry last held.
                case "Microsoft.EntityFrameworkCore.DataReaderDisposing":
                    {
                        var connection = GetPropertyAccessor<DbConnection>(value, "Connection");

                        var connId =
                                connectionIds.GetOrCreateValue(connection);

                        var stats = GetPropertyAccessor<object>(value, "Statistics");
                        // The connection's statistics counter is cumulative across commands, so it
                        // is converted to a per-reader delta below.
                        var selectRows = GetPropertyAccessor<long>(stats, "_selectRows");

                        // E.g. counters of 10 after the first reader and 25 after the second give
                        // 10 and then 15; LastRowCount is updated so the next reader starts from
                        // 25.
                        var rowCount = selectRows - connId.LastRowCount;
                        connId.LastRowCount = selectRows;

                        appender.CommandDurationAndRowCount(connId.ConnectionId, connId.Duration, (int)rowCount);

                        break;
                    }

                case "Microsoft.EntityFrameworkCore.BeforeExecuteCommand":
                case "Microsoft.EntityFrameworkCore.Infrastructure.ServiceProviderCreated":
                    break;
                // Plain SqlClient events, reached only before any EF Core
                // Database./Infrastructure. event has been seen.
                case "System.Data.SqlClient.WriteConnectionOpenAfter":
                    ConnectionOpened(GetPropertyAccessor<DbConnection>(value, "Connection"));
                    break;
                case "System.Data.SqlClient.WriteConnectionCloseAfter":
                    ConnectionClosed(GetPropertyAccessor<DbConnection>(value, "Connection"));
                    break;
                case "System.Data.SqlClient.TransactionRolledback":
                    TransactionRolledback((DbTransaction)value);
                    break;
                case "System.Data.SqlClient.TransactionDisposed":
                    TransactionDisposed((DbTransaction)value);
                    break;

                case "System.Data.SqlClient.WriteCommandAfter":
                case "System.Data.SqlClient.WriteCommandError":
                case "System.Data.SqlClient.WriteConnectionOpenBefore":
                case "System.Data.SqlClient.WriteConnectionCloseBefore":
                case "System.Data.SqlClient.WriteCommandBefore":
                case "System.Data.SqlClient.WriteConnectionCloseError":
                    break;
                // The payload gives only the connection, so its Guid is looked up in
                // connectionIds, as the flat EF events do.
                case "System.Data.SqlClient.WriteTransactionCommitAfter":
                    {
                        DbConnection connection = GetPropertyAccessor<DbConnection>(value, "Connection");

                        var id = connectionIds.GetOrCreateValue(connection);

                        appender.TransactionCommit(id.ConnectionId);
                        break;
                    }
                case "System.Data.SqlClient.WriteTransactionRollbackAfter":
                    {
                        DbConnection connection = GetPropertyAccessor<DbConnection>(value, "Connection");

                        var id = connectionIds.GetOrCreateValue(connection);

                        appender.TransactionRolledBack(id.ConnectionId);
                        break;
                    }
                // Commit and rollback failures are both reported as a statement error on the
                // connection.
                case "System.Data.SqlClient.WriteTransactionCommitError":
                case "System.Data.SqlClient.WriteTransactionRollbackError":
                        {
                            DbConnection connection = GetPropertyAccessor<DbConnection>(value, "Connection");

                            var id = connectionIds.GetOrCreateValue(connection);

                            var exception = GetPropertyAccessor<Exception>(value, "Exception");
                            appender.StatementError(id.ConnectionId, exception);
                            break;
                        }
                case "System.Data.SqlClient.WriteTransactionCommitBefore":
                case "System.Data.SqlClient.WriteTransactionRollbackBefore":
                case "Microsoft.EntityFrameworkCore.ChangeTracking.StartedTracking":
                    break;
                case "Microsoft.EntityFrameworkCore.Infrastructure.ContextDisposed":
                
                case "Microsoft.EntityFrameworkCore.ChangeTracking.ValueGenerated":
                case "Microsoft.EntityFrameworkCore.ChangeTracking.DetectChangesStarting":
                case "Microsoft.EntityFrameworkCore.ChangeTracking.DetectChangesCompleted":
                
                case "Microsoft.EntityFrameworkCore.Query.NavigationIncluded":
                case "Microsoft.EntityFrameworkCore.Update.SaveChangesStarting":
                case "Microsoft.EntityFrameworkCore.Update.SaveChangesCompleted":
                case "Microsoft.EntityFrameworkCore.ChangeTracking.ForeignKeyChangeDetected":
                case "Microsoft.EntityFrameworkCore.ChangeTracking.StateChanged":
                case "Microsoft.EntityFrameworkCore.Update.BatchReadyForExecution":
                case "Microsoft.EntityFrameworkCore.Model.ShadowPropertyCreated":
                case "Microsoft.EntityFrameworkCore.Query.QueryCompilationStarting":

                // Command creation, the "Microsoft.Data.SqlClient" events and the
                // "starting/committing/rolling back" stages are ignored; the matching completed
                // events above carry what is reported.
                case "Microsoft.EntityFrameworkCore.Database.Command.CommandCreating":
                case "Microsoft.EntityFrameworkCore.Database.Command.CommandCreated":
                case "Microsoft.Data.SqlClient.WriteConnectionOpenBefore":
                case "Microsoft.Data.SqlClient.WriteConnectionOpenAfter":
                case "Microsoft.Data.SqlClient.WriteCommandBefore":
                case "Microsoft.Data.SqlClient.WriteCommandAfter":
                case "Microsoft.Data.SqlClient.WriteConnectionCloseBefore":
                case "Microsoft.Data.SqlClient.WriteConnectionCloseAfter":
                case "Microsoft.EntityFrameworkCore.Database.Transaction.TransactionStarting":
                case "Microsoft.EntityFrameworkCore.Database.Transaction.TransactionCommitting":
                case "Microsoft.Data.SqlClient.WriteTransactionCommitAfter":
                case "Microsoft.Data.SqlClient.WriteTransactionCommitBefore":
                case "Microsoft.Data.SqlClient.WriteCommandError":
                case "Microsoft.EntityFrameworkCore.Query.NavigationBaseIncluded":
                case "Microsoft.EntityFrameworkCore.Query.MultipleCollectionIncludeWarning":
                case "Microsoft.EntityFrameworkCore.Database.Transaction.TransactionRollingBack":
                case "Microsoft.Data.SqlClient.WriteTransactionRollbackBefore":
                case "Microsoft.Data.SqlClient.WriteTransactionRollbackAfter":
                case "Microsoft.EntityFrameworkCore.Model.Validation.ShadowPropertyCreated":
                case "Microsoft.EntityFrameworkCore.Infrastructure.ServiceProviderDebugInfo":
                    // Ignore
                    break;
            }
        }

        /// <summary>
        /// Reads ConnectionId, Command, CommandId and Duration (Duration is read but not used),
        /// records the statement text with its parameters, and returns the connection Guid so
        /// CommandError can attach its exception to it.
        /// </summary>
        Guid StatementExecuted(object value)
        {
            var connectionId = GetPropertyAccessor<Guid>(value, "ConnectionId");
            var command = GetPropertyAccessor<DbCommand>(value, "Command");
            var commandId = GetPropertyAccessor<Guid>(value, "CommandId");
            var duration = GetPropertyAccessor<TimeSpan>(value, "Duration");

            var statement = HibernatingRhinos.Profiler.Appender.ProfiledDataAccess.ProfiledCommand.ExtractStatement(command, command.Parameters);
            appender.StatementExecuted(connectionId, commandId, statement);
            return connectionId;
        }

        /// <summary>
        /// The four transaction helpers map the transaction's connection to its Guid through
        /// connectionIds, creating an entry if none exists.
        /// </summary>
        void TransactionCommitted(DbTransaction transaction)
        {
            var id = connectionIds.GetOrCreateValue(transaction.Connection);

            appender.TransactionCommit(id.ConnectionId);
        }

        void TransactionRolledback(DbTransaction transaction)
        {
            var id = connectionIds.GetOrCreateValue(transaction.Connection);

            appender.TransactionRolledBack(id.ConnectionId);
        }

        void TransactionStarted(DbTransaction transaction)
        {
            var id = connectionIds.GetOrCreateValue(transaction.Connection);
            appender.TransactionBegan(id.ConnectionId, transaction.IsolationLevel);
        }

        void TransactionDisposed(DbTransaction transaction)
        {
            var id = connectionIds.GetOrCreateValue(transaction.Connection);

            appender.TransactionDisposed(id.ConnectionId);
        }

        /// <summary>
        /// Only reports disposal; the table entry stays until the connection is collected, so a
        /// reopened connection keeps its Guid.
        /// </summary>
        void ConnectionClosed(DbConnection connection)
        {
            var id = connectionIds.GetOrCreateValue(connection);
            appender.ConnectionDisposed(id.ConnectionId);
        }

        /// <summary>
        /// Used for EF Core 2 events, whose payload supplies the Guid that all later events for
        /// this connection will use.
        /// </summary>
        void ConnectionOpened(DbConnection connection, Guid connectionId)
        {
            if (connection is SqlConnection sqlConnection)
            {
                sqlConnection.StatisticsEnabled = true;
            }
            // Overwrites any earlier Guid for this connection object, so a reopen under a new
            // ConnectionId switches later lookups to it.
            connectionIds.GetOrCreateValue(connection).ConnectionId = connectionId;
            appender.ConnectionStarted(connectionId);
            appender.SessionConnectionString(connectionId, connection.ConnectionString + "|" + connection.GetType().FullName);
        }

        /// <summary>
        /// Used for the flat EF and SqlClient events, which carry no Guid; the one already held in
        /// the connection's table entry is used.
        /// </summary>
        void ConnectionOpened(DbConnection connection)
        {
            if (connection is SqlConnection sqlConnection)
            {
                sqlConnection.StatisticsEnabled = true;                        
            }
            var id = connectionIds.GetOrCreateValue(connection);
            appender.ConnectionStarted(id.ConnectionId);
            appender.SessionConnectionString(id.ConnectionId, connection.ConnectionString + "|" + connection.GetType().FullName);
        }


        /// <summary>
        /// Walks a dotted path one member at a time, trying a property first and then a field,
        /// public or not, instance or static. For example, "Command.Statistics._selectRows" reads
        /// the payload's Command, then its Statistics, then the _selectRows field.
        /// </summary>
        private T GetPropertyAccessor<T>(object value, string path)
        {
            var parts = path.Split('.').ToArray();
            foreach (var part in parts)
            {
                // The next segment is looked up on the run-time type of the current value, so a
                // null along the path makes GetType throw NullReferenceException.
                var itemType = value.GetType();
                var flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
                var propertyInfo = itemType.GetProperty(part, flags);
                if (propertyInfo != null)
                {
                    value = propertyInfo.GetValue(value);
                }
                else
                {
                    var fieldInfo = itemType.GetField(part, flags);
                    if (fieldInfo != null)
                    {
                        value = fieldInfo.GetValue(value);
                    }
                    else
                    {
                        // Thrown when a segment is neither a property nor a field; the
                        // DataReaderDisposing handler catches this to switch to its fallback path.
                        throw new InvalidOperationException("Cannot parse " + value + " in " + path + ". Please contact support.");
                    }
                }
            }
            // A value-type result must be boxed as exactly T, so an int member read as long throws
            // InvalidCastException.
            return (T)value;
        }

        public void ResetStatistics()
        {
            appender.ResetStatistics();
        }
    }
}
