using System;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace EntityFrameworkExample
{
    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class UsersContext : DbContext
    {
        private readonly string connectionString;

        public UsersContext(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DbSet<User> Users { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseSqlite(connectionString);
    }

    /// <summary>
    /// Entity Framework 6 over System.Data.SQLite, configured in code (no configuration file on .NET).
    /// </summary>
    public class SQLiteConfiguration : System.Data.Entity.DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (System.Data.Entity.Core.Common.DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(System.Data.Entity.Core.Common.DbProviderServices)));
        }
    }

    [System.Data.Entity.DbConfigurationType(typeof(SQLiteConfiguration))]
    public class UsersContext6 : System.Data.Entity.DbContext
    {
        static UsersContext6()
        {
            System.Data.Entity.Database.SetInitializer<UsersContext6>(null);
        }

        public UsersContext6(DbConnection connection) : base(connection, contextOwnsConnection: false)
        {
        }

        public System.Data.Entity.DbSet<User> Users { get; set; }
    }

    /// <summary>
    /// Starts EntityFrameworkProfiler (TCP to the profiler on this machine, or offline into --file), then
    /// inserts users in a transaction and reads one back with a parameter from a SQLite file:
    /// efcore through an EF Core context (DiagnosticListener), ef6 through an Entity Framework 6 context
    /// over the System.Data.SQLite provider, whose factory and services the profiler wraps.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var scenario = args.Length > 0 ? args[0] : "efcore";
            if (scenario != "efcore" && scenario != "ef6")
            {
                Console.Error.WriteLine("Usage: EntityFrameworkExample <efcore|ef6> [--port N] [--file PATH]");
                return 2;
            }
            var configuration = new EntityFrameworkAppenderConfiguration();
            string file = null;
            for (var i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    configuration.Port = int.Parse(args[i + 1]);
                else if (args[i] == "--file")
                    file = args[i + 1];
            }
            var database = Path.Combine(Path.GetTempPath(), "EntityFrameworkExample-" + scenario + ".db");
            File.Delete(database);

            // On .NET the application registers its ADO.NET providers; Entity Framework 6 finds them there.
            if (scenario == "ef6")
                DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            if (file != null)
                EntityFrameworkProfiler.InitializeOfflineProfiling(file);
            else
                EntityFrameworkProfiler.Initialize(configuration);
            try
            {
                if (scenario == "efcore")
                    RunEntityFrameworkCore("Data Source=" + database);
                else
                    RunEntityFramework6("Data Source=" + database);
                // The dispatcher thread sends every 250 ms; give it time to reach the profiler.
                ProfilerInfrastructure.MessageDispatcher.WaitForAllMessagesToBeFlushed(TimeSpan.FromSeconds(5));
            }
            finally
            {
                EntityFrameworkProfiler.Shutdown();
                SqliteConnection.ClearAllPools();
                File.Delete(database);
            }
            Console.WriteLine("Reported the '" + scenario + "' statements.");
            return 0;
        }

        private static void RunEntityFrameworkCore(string connectionString)
        {
            using (var context = new UsersContext(connectionString))
            {
                context.Database.EnsureCreated();
                context.Users.Add(new User { Name = "Alice" });
                context.Users.Add(new User { Name = "Bob" });
                context.SaveChanges();
                EntityFrameworkProfiler.RenameObjectContextInProfiler(context.Database.GetDbConnection(), "Users");
                var name = "Bob";
                foreach (var user in context.Users.Where(user => user.Name == name).ToList())
                    Console.WriteLine(user.Id + ": " + user.Name);
            }
        }

        private static void RunEntityFramework6(string connectionString)
        {
            // The application's connection comes from the provider factory the profiler wrapped; the provider
            // creates no database, so the table is made with plain SQL and the context only uses the connection.
            using (var connection = DbProviderFactories.GetFactory("System.Data.SQLite").CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                EntityFrameworkProfiler.RenameObjectContextInProfiler(connection, "Users");
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "CREATE TABLE Users (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT)";
                    command.ExecuteNonQuery();
                }
                using (var context = new UsersContext6(connection))
                {
                    using (var transaction = context.Database.BeginTransaction())
                    {
                        context.Users.Add(new User { Name = "Alice" });
                        context.Users.Add(new User { Name = "Bob" });
                        context.SaveChanges();
                        transaction.Commit();
                    }
                    var name = "Bob";
                    foreach (var user in context.Users.Where(user => user.Name == name).ToList())
                        Console.WriteLine(user.Id + ": " + user.Name);
                }
            }
        }
    }
}
