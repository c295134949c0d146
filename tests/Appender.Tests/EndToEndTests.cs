using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using Mono.Data.Sqlite;
using Xunit;

namespace HibernatingRhinos.Profiler.Appender.Tests
{
    /// <summary>
    /// The appender against the real backend: TCP on this machine, and an offline file replayed by
    /// BackendBridge.StartLoadFromFile.
    /// </summary>
    public class EndToEndTests : IDisposable
    {
        public void Dispose()
        {
            // Profile.Current is static, so it is reset for the next test.
            Profile.Current = null;
        }

        private static void Execute(DbConnection connection, string sql, object name = null)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                if (name != null)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@name";
                    parameter.Value = name;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void ProfiledConnection_reaches_the_backend_over_tcp()
        {
            Profile.Current = new EntityFrameworkProfile();
            var port = TestSupport.FreePort();
            using (var bridge = new BackendBridge())
            {
                // The backend listens before the appender starts, because the TCP channel retries
                // only every 15 seconds.
                bridge.Start(port);
                ProfilerInfrastructure.Initialize(new EntityFrameworkAppenderConfiguration { Port = port });
                try
                {
                    var appender = new EntityFrameworkAppender("Tests");
                    // An in-memory SQLite database lives only as long as this connection, so the
                    // table is made on it.
                    using (DbConnection connection = new ProfiledConnection(new SqliteConnection("Data Source=:memory:"), appender,
                               DbReaderWrappingMode.ProfiledDataReader, Guid.NewGuid(), null))
                    {
                        connection.Open();
                        Execute(connection, "CREATE TABLE Users (Id INTEGER PRIMARY KEY, Name TEXT)");
                        using (var transaction = connection.BeginTransaction())
                        {
                            Execute(connection, "INSERT INTO Users (Name) VALUES (@name)", "Alice");
                            Execute(connection, "INSERT INTO Users (Name) VALUES (@name)", "Bob");
                            transaction.Commit();
                        }
                        using (var command = connection.CreateCommand())
                        {
                            command.CommandText = "SELECT Name FROM Users WHERE Id IN (SELECT Id FROM Users)";
                            using (var reader = command.ExecuteReader())
                                while (reader.Read()) { }
                        }
                    }

                    // Closing the connection ends the session; then the queued messages are
                    // awaited before the model is read.
                    TestSupport.WaitUntil(() => bridge.ModelBuilder.Sessions.Values.Any(s => s.IsOpen == false));
                    bridge.EventsObserver.WaitForAllMessages();
                }
                finally
                {
                    // Shutting down in finally keeps a failed step from leaving the appender
                    // connected for the next test.
                    ProfilerInfrastructure.Shutdown();
                }

                var statements = bridge.ModelBuilder.Sessions.Values.Single().Statements.ToArray();
                var inserts = statements.Where(x => x.RawSql.StartsWith("INSERT")).ToArray();
                // Each insert keeps its own parameter, in the order it ran.
                Assert.Equal(new[] { "Alice", "Bob" }, inserts.Select(x => x.Parameters.Single().Value));
                Assert.All(inserts, x => Assert.Equal(new[] { 1 }, x.CountOfRows.ToArray()));
                Assert.NotNull(inserts[0].Duration);
                // One count for the one reader, though the statement has room for two (two "select"s).
                Assert.Equal(new[] { 2 }, statements.Single(x => x.RawSql.StartsWith("SELECT")).CountOfRows.ToArray());
                Assert.Equal(2, statements.Count(x => x.IsTransaction)); // begin and commit
            }
        }

        [Fact]
        public void Offline_file_replays_in_the_backend()
        {
            Profile.Current = new EntityFrameworkProfile();
            var file = Path.Combine(Path.GetTempPath(), "appender-offline-" + Guid.NewGuid() + ".nhprof");
            try
            {
                ProfilerInfrastructure.Initialize(new EntityFrameworkAppenderConfiguration { FileToLogTo = file });
                // The numbers are db time 4, total time 6 and row count 3, in the order the wire
                // format lists them.
                CustomQueryReporting.ReportQuery("offline-session", "SELECT Id FROM Orders WHERE Total > @total",
                    new IDataParameter[] { new SqliteParameter("@total", 100) }, 4, 6, 3);
                // Shutdown comes before the replay so the file is complete when it is read.
                ProfilerInfrastructure.Shutdown();

                using (var bridge = new BackendBridge())
                {
                    // Initialize without Start, because a file replay needs no listener.
                    bridge.Initialize();
                    var load = bridge.StartLoadFromFile(file);
                    TestSupport.WaitUntil(() => bridge.GetLoadFileStatus(load).Complete);

                    var statement = bridge.ModelBuilder.Sessions.Values.Single().Statements.Single();
                    Assert.Equal("SELECT Id FROM Orders WHERE Total > @total", statement.RawSql.Trim());
                    // The parameter comes back as text, so 100 is "100".
                    Assert.Equal("100", statement.Parameters.Single().Value);
                    Assert.Equal(4, statement.Duration.InDatabase);
                    Assert.Equal(new[] { 3 }, statement.CountOfRows.ToArray());
                }
            }
            finally
            {
                File.Delete(file);
                // The file channel also makes NHProfFiles in the working directory.
                Wire.DeleteEmptyFilesFolder();
            }
        }
    }
}
