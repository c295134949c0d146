using System;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;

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

    /// <summary>Entity Framework 6 over System.Data.SQLite, configured in code.</summary>
    public class SQLiteConfiguration : System.Data.Entity.DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (System.Data.Entity.Core.Common.DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(System.Data.Entity.Core.Common.DbProviderServices)));
        }
    }

    [System.Data.Entity.DbConfigurationType(typeof(SQLiteConfiguration))]
    public class BlogContext6 : System.Data.Entity.DbContext
    {
        static BlogContext6() { System.Data.Entity.Database.SetInitializer<BlogContext6>(null); }
        public BlogContext6(DbConnection connection) : base(connection, contextOwnsConnection: false) { }
        public System.Data.Entity.DbSet<Blog> Blogs { get; set; }
    }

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

            var events = OfflineFile.ReadEvents(profile);
            var sql = events.Logged("EntityFramework.Sql");
            Assert.Contains("INSERT INTO \"Blogs\"", sql);
            Assert.Contains("-- @title = [-[hello]-]", sql);
            Assert.Contains("Executed in", events.Logged("EntityFramework.StatementStats"));
            Assert.Contains("with 1 rows", events.Logged("EntityFramework.StatementStats"));
            Assert.Contains("Transaction committed", events.Logged("EntityFramework.Transactions"));
        }

        [Fact]
        public void EF6_context_commands_reach_the_offline_file_through_the_wrapped_provider()
        {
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
                        create.CommandText = "create table Blogs (Id integer primary key autoincrement, Title text)";
                        create.ExecuteNonQuery();
                    }
                    using (var context = new BlogContext6(connection))
                    {
                        using (var transaction = context.Database.BeginTransaction())
                        {
                            context.Blogs.Add(new Blog { Title = "hello" });
                            context.SaveChanges();
                            transaction.Commit();
                        }
                        var title = "hello";
                        Assert.Single(context.Blogs.Where(blog => blog.Title == title).ToList());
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
            Assert.Contains("INSERT INTO [Blogs]", sql);
            Assert.Contains("WHERE ([Extent1].[Title] = @p__linq__0)", sql);
            Assert.Contains("-- @p0 = [-[hello]-]", sql);
            Assert.Equal(2, Regex.Matches(events.Logged("EntityFramework.StatementRowCount"), "Read 1 rows for").Count);
            Assert.Contains("Transaction committed", events.Logged("EntityFramework.Transactions"));
        }
    }
}
