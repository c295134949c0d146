using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using Mono.Data.Sqlite;

namespace AppenderExample
{
    /// <summary>
    /// Initializes the appender (TCP to the profiler on this machine, or a file with --file), runs a
    /// few queries in the chosen scenario, then flushes and shuts the appender down.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var scenario = args.Length > 0 ? args[0] : "custom";
            // nhibernate, linqtosql, llblgen: each ORM integration through its own entry point (OrmScenarios.cs).
            if (OrmScenarios.TryRun(scenario, args, out var ormExitCode))
                return ormExitCode;
            var configuration = new EntityFrameworkAppenderConfiguration();
            for (var i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    configuration.Port = int.Parse(args[i + 1]);
                else if (args[i] == "--file")
                    configuration.FileToLogTo = args[i + 1];
            }

            ProfilerInfrastructure.Initialize(configuration);
            try
            {
                switch (scenario)
                {
                    case "custom":
                        RunCustomReporting();
                        break;
                    case "connection":
                        RunProfiledConnection();
                        break;
                    default:
                        Console.Error.WriteLine("Usage: AppenderExample <custom|connection|nhibernate|linqtosql|llblgen> [--port N] [--file PATH]");
                        return 2;
                }
                // The dispatcher thread sends every 250 ms; give it time to reach the profiler.
                ProfilerInfrastructure.MessageDispatcher.WaitForAllMessagesToBeFlushed(TimeSpan.FromSeconds(5));
            }
            finally
            {
                ProfilerInfrastructure.Shutdown();
            }
            Console.WriteLine("Reported the '" + scenario + "' queries.");
            return 0;
        }

        /// <summary>
        /// Queries run by the application itself, described to the profiler by CustomQueryReporting.
        /// </summary>
        private static void RunCustomReporting()
        {
            var sessionId = Guid.NewGuid().ToString();
            CustomQueryReporting.ReportTransactionBeginning(sessionId, IsolationLevel.ReadCommitted);
            CustomQueryReporting.ReportQuery(sessionId, "SELECT Id, Name FROM Users WHERE Name = @name",
                new IDataParameter[] { new SqliteParameter("@name", "Alice") }, 3, 5, 1);
            CustomQueryReporting.ReportQuery(sessionId, "UPDATE Users SET Name = @name WHERE Id = @id",
                new IDataParameter[] { new SqliteParameter("@name", "Bob"), new SqliteParameter("@id", 1) }, 2, 4, 1);
            CustomQueryReporting.ReportTransactionCommitted(sessionId);
        }

        /// <summary>
        /// An in-memory SQLite connection wrapped in ProfiledConnection: every statement, parameter,
        /// duration and row count is reported through the EntityFramework appender.
        /// </summary>
        private static void RunProfiledConnection()
        {
            var appender = new EntityFrameworkAppender("AppenderExample");
            ProfilerIntegration.RegisterStatisticsSource(appender);
            using (DbConnection connection = new ProfiledConnection(new SqliteConnection("Data Source=:memory:"), appender,
                       DbReaderWrappingMode.ProfiledDataReader, Guid.NewGuid(), null))
            {
                connection.Open();
                Execute(connection, null, "CREATE TABLE Users (Id INTEGER PRIMARY KEY, Name TEXT)");
                using (var transaction = connection.BeginTransaction())
                {
                    Execute(connection, transaction, "INSERT INTO Users (Name) VALUES (@name)", "Alice");
                    Execute(connection, transaction, "INSERT INTO Users (Name) VALUES (@name)", "Bob");
                    transaction.Commit();
                }
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT Id, Name FROM Users WHERE Name LIKE @pattern";
                    AddParameter(command, "@pattern", "%e%");
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            Console.WriteLine(reader.GetInt64(0) + ": " + reader.GetString(1));
                    }
                }
            }
            // Statistics go out on the dispatcher thread's own timer, apart from the messages: ask for one more
            // push and wait for it, so that the profiler has the final counts before the source goes.
            ProfilerInfrastructure.ResetStatisticPushed();
            SpinWait.SpinUntil(() => ProfilerInfrastructure.SuccessfullyPushedStats, TimeSpan.FromSeconds(5));
            ProfilerIntegration.UnregisterStatisticsSource(appender);
        }

        internal static void Execute(DbConnection connection, DbTransaction transaction, string sql, string name = null)
        {
            using (var command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                if (name != null)
                    AddParameter(command, "@name", name);
                command.ExecuteNonQuery();
            }
        }

        private static void AddParameter(DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }
    }
}
