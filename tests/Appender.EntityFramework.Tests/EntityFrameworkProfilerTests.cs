using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using HibernatingRhinos.Profiler.Appender.Messages;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;
using WireEvent = HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HibernatingRhinos.Profiler.Appender.EntityFramework.Tests
{
    public class Blog
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }

    public class BlogContext : DbContext
    {
        private readonly string connectionString;
        public BlogContext(string connectionString) { this.connectionString = connectionString; }
        public DbSet<Blog> Blogs { get; set; }
        protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseSqlite(connectionString);
    }

    /// <summary>
    /// EntityFrameworkProfiler in offline mode: the file must hold the statement with its parameter, the
    /// row count and the transaction, for EF Core (DiagnosticListener) and for the provider factories it
    /// wraps for Entity Framework 6 (sources compiled at run time).
    /// </summary>
    public class EntityFrameworkProfilerTests : IDisposable
    {
        private readonly string profile = Path.Combine(Path.GetTempPath(), "ef-test-" + Guid.NewGuid().ToString("N") + ".efprof");
        private readonly string database = Path.Combine(Path.GetTempPath(), "ef-test-" + Guid.NewGuid().ToString("N") + ".db");

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(profile);
            File.Delete(database);
        }

        private List<WireEvent> ReadEvents()
        {
            using (var stream = File.OpenRead(profile))
            {
                var marker = new byte[16];
                Assert.Equal(16, stream.Read(marker, 0, 16));
                Assert.Equal(new Guid("ABABAB04-8C86-48E7-A89D-AD2A9E8CAD68"), new Guid(marker));
                var events = new List<WireEvent>();
                while (stream.Position < stream.Length)
                {
                    var wrapper = MessageWrapper.Parser.ParseDelimitedFrom(stream);
                    if (wrapper.Message != null)
                        events.Add(wrapper.Message);
                }
                return events;
            }
        }

        private static string Logged(IEnumerable<WireEvent> events, string logger)
        {
            return string.Join("\n", events.Where(e => e.Logger == logger).Select(e => e.Message));
        }

        [Fact]
        public void EF_Core_commands_reach_the_offline_file_through_the_diagnostic_listener()
        {
            EntityFrameworkProfiler.InitializeOfflineProfiling(profile);
            try
            {
                using (var context = new BlogContext("Data Source=" + database))
                {
                    context.Database.EnsureCreated();
                    context.Blogs.Add(new Blog { Title = "hello" });
                    context.SaveChanges();
                    var title = "hello";
                    Assert.Single(context.Blogs.Where(blog => blog.Title == title).ToList());
                }
            }
            finally
            {
                EntityFrameworkProfiler.Shutdown();
            }

            var events = ReadEvents();
            var sql = Logged(events, "EntityFramework.Sql");
            Assert.Contains("INSERT INTO \"Blogs\"", sql);
            Assert.Contains("-- @title = [-[hello]-]", sql);
            Assert.Contains("Executed in", Logged(events, "EntityFramework.StatementStats"));
            Assert.Contains("with 1 rows", Logged(events, "EntityFramework.StatementStats"));
            Assert.Contains("Transaction committed", Logged(events, "EntityFramework.Transactions"));
        }

        [Fact]
        public void EF6_provider_factories_are_wrapped_by_the_compiled_profiled_factory()
        {
            DbProviderFactories.RegisterFactory("Microsoft.Data.Sqlite", SqliteFactory.Instance);
            EntityFrameworkProfiler.InitializeOfflineProfiling(profile);
            try
            {
                var factory = DbProviderFactories.GetFactory("Microsoft.Data.Sqlite");
                Assert.Equal("ProfiledDbProviderFactory`1", factory.GetType().Name);
                Assert.Same(EntityFrameworkProfilerInternal.CompiledAssembly, factory.GetType().Assembly);
                using (var connection = factory.CreateConnection())
                {
                    connection.ConnectionString = "Data Source=" + database;
                    connection.Open();
                    using (var create = connection.CreateCommand())
                    {
                        create.CommandText = "create table Blog (Id integer primary key, Title text)";
                        create.ExecuteNonQuery();
                    }
                    using (var transaction = connection.BeginTransaction())
                    using (var insert = connection.CreateCommand())
                    {
                        insert.Transaction = transaction;
                        insert.CommandText = "insert into Blog (Title) values (@title)";
                        var parameter = insert.CreateParameter();
                        parameter.ParameterName = "@title";
                        parameter.Value = "hello";
                        insert.Parameters.Add(parameter);
                        Assert.Equal(1, insert.ExecuteNonQuery());
                        transaction.Commit();
                    }
                    using (var select = connection.CreateCommand())
                    {
                        select.CommandText = "select Id, Title from Blog";
                        using (var reader = select.ExecuteReader())
                            while (reader.Read()) { }
                    }
                }
            }
            finally
            {
                EntityFrameworkProfiler.Shutdown();
                DbProviderFactories.UnregisterFactory("Microsoft.Data.Sqlite");
            }

            var events = ReadEvents();
            Assert.Contains("-- @title = [-[hello]-]", Logged(events, "EntityFramework.Sql"));
            Assert.Contains("Read 1 rows for", Logged(events, "EntityFramework.StatementRowCount"));
            Assert.Contains("Transaction committed", Logged(events, "EntityFramework.Transactions"));
        }
    }
}
