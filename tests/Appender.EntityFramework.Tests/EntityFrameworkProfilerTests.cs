using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using Microsoft.Data.Sqlite;
using EntityFrameworkExample;
using Microsoft.EntityFrameworkCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HibernatingRhinos.Profiler.Appender.EntityFramework.Tests
{
    /// <summary>
    /// EntityFrameworkProfiler in offline mode: the file must hold the statement with its parameter, the
    /// row count and the transaction, for EF Core (DiagnosticListener) and for an Entity Framework 6 context
    /// over System.Data.SQLite, whose provider factory and services it wraps (sources compiled at run time).
    /// </summary>
    public class EntityFrameworkProfilerTests : IDisposable
    {
        private readonly string profile = OfflineFile.TempPath(".efprof");
        private readonly string database = OfflineFile.TempPath(".db");

        public void Dispose()
        {
            // Pooled SQLite connections keep the database file open, so the pools are cleared
            // before File.Delete.
            SqliteConnection.ClearAllPools();
            File.Delete(profile);
            File.Delete(database);
        }

        [Fact]
        public void EF_Core_commands_reach_the_offline_file_through_the_diagnostic_listener()
        {
            EntityFrameworkProfiler.InitializeOfflineProfiling(profile);
            try
            {
                using (var context = new UsersContext("Data Source=" + database))
                {
                    context.Database.EnsureCreated();
                    context.Users.Add(new User { Name = "hello" });
                    context.SaveChanges();
                    // A captured local, not a literal, so EF sends the value as the @name
                    // parameter the file must show.
                    var name = "hello";
                    Assert.Single(context.Users.Where(user => user.Name == name).ToList());
                }
            }
            finally
            {
                // Runs even on failure, so the next test starts with the static profiler shut
                // down, and before the file is read.
                EntityFrameworkProfiler.Shutdown();
            }

            var events = OfflineFile.ReadEvents(profile);
            var sql = events.Logged("EntityFramework.Sql");
            Assert.Contains("INSERT INTO \"Users\"", sql);
            Assert.Contains("-- @name = [-[hello]-]", sql);
            Assert.Contains("Executed in", events.Logged("EntityFramework.StatementStats"));
            Assert.Contains("with 1 rows", events.Logged("EntityFramework.StatementStats"));
            Assert.Contains("Transaction committed", events.Logged("EntityFramework.Transactions"));
        }

        [Fact]
        public void EF6_context_commands_reach_the_offline_file_through_the_wrapped_provider()
        {
            // GetFactory below needs this registration; it is undone in finally.
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            EntityFrameworkProfiler.InitializeOfflineProfiling(profile);
            try
            {
                using (var connection = DbProviderFactories.GetFactory("System.Data.SQLite").CreateConnection())
                {
                    connection.ConnectionString = "Data Source=" + database;
                    connection.Open();
                    using (var create = connection.CreateCommand())
                    {
                        create.CommandText = "create table Users (Id integer primary key autoincrement, Name text)";
                        create.ExecuteNonQuery();
                    }
                    using (var context = new UsersContext6(connection))
                    {
                        using (var transaction = context.Database.BeginTransaction())
                        {
                            context.Users.Add(new User { Name = "hello" });
                            context.SaveChanges();
                            transaction.Commit();
                        }
                        // Captured local, so the query shows @p__linq__0 rather than an inlined
                        // literal.
                        var name = "hello";
                        Assert.Single(context.Users.Where(user => user.Name == name).ToList());
                    }
                }
            }
            finally
            {
                EntityFrameworkProfiler.Shutdown();
                DbProviderFactories.UnregisterFactory("System.Data.SQLite");
            }

            var events = OfflineFile.ReadEvents(profile);
            var sql = events.Logged("EntityFramework.Sql");
            Assert.Contains("INSERT INTO [Users]", sql);
            Assert.Contains("WHERE ([Extent1].[Name] = @p__linq__0)", sql);
            Assert.Contains("-- @p0 = [-[hello]-]", sql);
            // Two one-row reads: the key read back after the INSERT and the WHERE query.
            Assert.Equal(2, Regex.Matches(events.Logged("EntityFramework.StatementRowCount"), "Read 1 rows for").Count);
            Assert.Contains("Transaction committed", events.Logged("EntityFramework.Transactions"));
        }
    }
}
