using System;
using System.Data.Common;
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
    /// Starts EntityFrameworkProfiler (TCP to the profiler on this machine, or offline into --file), then
    /// inserts users in a transaction and reads one back with a parameter from a SQLite file:
    /// efcore through an EF Core context (DiagnosticListener), ef6 through the provider factories the
    /// profiler wraps for Entity Framework 6.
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
            DbProviderFactories.RegisterFactory("Microsoft.Data.Sqlite", SqliteFactory.Instance);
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
                context.Users.Add(new User { Name = "Ayende" });
                context.Users.Add(new User { Name = "Oren" });
                context.SaveChanges();
                EntityFrameworkProfiler.RenameObjectContextInProfiler(context.Database.GetDbConnection(), "Users");
                var name = "Oren";
                foreach (var user in context.Users.Where(user => user.Name == name).ToList())
                    Console.WriteLine(user.Id + ": " + user.Name);
            }
        }

        private static void RunEntityFramework6(string connectionString)
        {
            var factory = DbProviderFactories.GetFactory("Microsoft.Data.Sqlite");
            using (var connection = factory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                EntityFrameworkProfiler.RenameObjectContextInProfiler(connection, "Users");
                Execute(connection, null, "CREATE TABLE Users (Id INTEGER PRIMARY KEY, Name TEXT)", null);
                using (var transaction = connection.BeginTransaction())
                {
                    Execute(connection, transaction, "INSERT INTO Users (Name) VALUES (@name)", "Ayende");
                    Execute(connection, transaction, "INSERT INTO Users (Name) VALUES (@name)", "Oren");
                    transaction.Commit();
                }
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT Id, Name FROM Users WHERE Name = @name";
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@name";
                    parameter.Value = "Oren";
                    command.Parameters.Add(parameter);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                            Console.WriteLine(reader.GetInt64(0) + ": " + reader.GetString(1));
                    }
                }
            }
        }

        private static void Execute(DbConnection connection, DbTransaction transaction, string sql, string name)
        {
            using (var command = connection.CreateCommand())
            {
                command.Transaction = transaction;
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
    }
}
