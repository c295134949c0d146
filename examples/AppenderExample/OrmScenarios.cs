using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.LinqToSql;
using HibernatingRhinos.Profiler.Appender.LLBLGen;
using HibernatingRhinos.Profiler.Appender.NHibernate;
using Mono.Data.Sqlite;
using NHibernate.Cfg;
using NHibernate.Mapping.ByCode;

namespace AppenderExample
{
    /// <summary>
    /// The ORM scenarios: each starts its integration through the integration's own entry point (TCP to
    /// the profiler on this machine, or offline into --file), then inserts a user in a transaction and
    /// reads it back with a parameter from a SQLite file.
    /// </summary>
    public static class OrmScenarios
    {
        /// <summary>
        /// Returns false for an unknown scenario before touching any file. Otherwise it runs the
        /// scenario and returns true. exitCode is 0 on every path, and a failing run throws
        /// instead.
        /// </summary>
        public static bool TryRun(string scenario, string[] args, out int exitCode)
        {
            exitCode = 0;
            Action<int?, string> run;
            switch (scenario)
            {
                case "nhibernate":
                    run = RunNHibernate;
                    break;
                case "linqtosql":
                    run = RunLinqToSql;
                    break;
                case "llblgen":
                    run = RunLLBLGen;
                    break;
                default:
                    return false;
            }
            int? port = null;
            string file = null;
            // Options are read as pairs after the scenario name, and a trailing option without a
            // value or an unknown option is skipped. A --port that is not a number throws, and
            // --file makes the run ignore --port.
            for (var i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--file")
                    file = args[i + 1];
            }
            // This is the same path Database builds. Deleting first clears a file left by an
            // earlier run, whose table would make CREATE TABLE fail. Deleting in finally leaves
            // nothing in the temp folder.
            var database = Path.Combine(Path.GetTempPath(), "AppenderExample-" + scenario + ".db");
            File.Delete(database);
            try
            {
                run(port, file);
            }
            finally
            {
                File.Delete(database);
            }
            // Reached only when the run did not throw.
            Console.WriteLine("Reported the '" + scenario + "' statements.");
            return true;
        }

        private static string Database(string scenario)
        {
            return "Data Source=" + Path.Combine(Path.GetTempPath(), "AppenderExample-" + scenario + ".db");
        }

        /// <summary>
        /// Without --port the configuration keeps its own port.
        /// </summary>
        private static T Configure<T>(T configuration, int? port) where T : AppenderConfiguration
        {
            if (port != null)
                configuration.Port = port.Value;
            return configuration;
        }

        private static void Flush()
        {
            // The dispatcher thread sends every 250 ms; give it time to reach the profiler.
            ProfilerInfrastructure.MessageDispatcher.WaitForAllMessagesToBeFlushed(TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Members are virtual so NHibernate can build proxies for the entity.
        /// </summary>
        public class User
        {
            public virtual int Id { get; set; }
            public virtual string Name { get; set; }
        }

        /// <summary>
        /// NHibernate over Mono's SQLite provider (the one machine.config registers).
        /// </summary>
        public class MonoSqliteDriver : NHibernate.Driver.ReflectionBasedDriver
        {
            /// <summary>
            /// The provider's connection and command types are loaded by name from the
            /// Mono.Data.Sqlite assembly.
            /// </summary>
            public MonoSqliteDriver()
                : base("Mono.Data.Sqlite", "Mono.Data.Sqlite", "Mono.Data.Sqlite.SqliteConnection", "Mono.Data.Sqlite.SqliteCommand")
            {
            }

            /// <summary>
            /// Parameters carry the @ prefix both in the SQL and on the command, and only one open
            /// reader is assumed per connection.
            /// </summary>
            public override bool UseNamedPrefixInSql => true;
            public override bool UseNamedPrefixInParameter => true;
            public override string NamedPrefix => "@";
            public override bool SupportsMultipleOpenReaders => false;
        }

        private static void RunNHibernate(int? port, string file)
        {
            if (file != null)
                NHibernateProfiler.InitializeOfflineProfiling(file);
            else
                NHibernateProfiler.Initialize(Configure(new NHibernateAppenderConfiguration(), port));
            try
            {
                var configuration = new Configuration();
                configuration.DataBaseIntegration(db =>
                {
                    db.Driver<MonoSqliteDriver>();
                    db.Dialect<NHibernate.Dialect.SQLiteDialect>();
                    db.ConnectionString = Database("nhibernate");
                });
                var mapper = new ModelMapper();
                mapper.Class<User>(map =>
                {
                    map.Table("Users");
                    // Native lets SQLite assign ids, so the users are saved without one.
                    map.Id(user => user.Id, id => id.Generator(Generators.Native));
                    map.Property(user => user.Name);
                });
                configuration.AddMapping(mapper.CompileMappingForAllExplicitlyAddedEntities());
                // Create(false, true) skips printing the script but runs it, so the table exists
                // before the first session opens.
                new NHibernate.Tool.hbm2ddl.SchemaExport(configuration).Create(false, true);
                using (var sessionFactory = configuration.BuildSessionFactory())
                {
                    using (var session = sessionFactory.OpenSession())
                    using (var transaction = session.BeginTransaction())
                    {
                        NHibernateProfiler.RenameSessionInProfiler(session, "Add users");
                        session.Save(new User { Name = "Alice" });
                        session.Save(new User { Name = "Bob" });
                        transaction.Commit();
                    }
                    using (var session = sessionFactory.OpenSession())
                    using (var transaction = session.BeginTransaction())
                    {
                        // Reads in a second session and transaction, so the insert and the query
                        // belong to different sessions.
                        foreach (var user in session.QueryOver<User>().Where(user => user.Name == "Bob").List())
                            Console.WriteLine(user.Id + ": " + user.Name);
                        transaction.Commit();
                    }
                }
                // Runs before Stop in the finally block so the queued statements go out first. An
                // exception skips it.
                Flush();
            }
            finally
            {
                NHibernateProfiler.Stop();
            }
        }

        [Table(Name = "Users")]
        public class UserRow
        {
            /// <summary>
            /// long matches the 64-bit integers SQLite stores. Ids are set by hand because the
            /// column is not marked as generated.
            /// </summary>
            [Column(IsPrimaryKey = true)] public long Id;
            [Column] public string Name;
        }

        public class UsersDataContext : DataContext
        {
            private static readonly MappingSource mappingSource = new AttributeMappingSource();

            public UsersDataContext(IDbConnection connection) : base(connection, mappingSource)
            {
            }

            public Table<UserRow> Users => GetTable<UserRow>();
        }

        private static void RunLinqToSql(int? port, string file)
        {
            // The table is created through a plain connection before the profiler starts, outside
            // the DataContext.
            using (var connection = new SqliteConnection(Database("linqtosql")))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "CREATE TABLE Users (Id INTEGER PRIMARY KEY, Name TEXT)";
                    command.ExecuteNonQuery();
                }
            }

            // LINQ to SQL's provider is hooked for every DataContext type loaded at this point and later.
            if (file != null)
                LinqToSqlProfiler.InitializeOfflineProfiling(file);
            else
                LinqToSqlProfiler.Initialize(Configure(new LinqToSqlAppenderConfiguration(), port));
            try
            {
                using (var context = new UsersDataContext(new SqliteConnection(Database("linqtosql"))))
                {
                    context.Users.InsertOnSubmit(new UserRow { Id = 1, Name = "Alice" });
                    context.Users.InsertOnSubmit(new UserRow { Id = 2, Name = "Bob" });
                    context.SubmitChanges();
                    LinqToSqlProfiler.RenameDataContextInProfiler(context, "Users");
                    // Capturing a local makes LINQ to SQL send the name as a parameter rather than
                    // a literal.
                    var name = "Bob";
                    foreach (var user in context.Users.Where(user => user.Name == name).ToList())
                        Console.WriteLine(user.Id + ": " + user.Name);
                }
                Flush();
            }
            finally
            {
                ProfilerInfrastructure.Shutdown();
            }
        }

        private static void RunLLBLGen(int? port, string file)
        {
            // Every provider registered with DbProviderFactories gets wrapped, Mono's SQLite one included.
            if (file != null)
                LLBLGenProfiler.InitializeOfflineProfiling(file);
            else
                LLBLGenProfiler.Initialize(Configure(new LLBLGenAppenderConfiguration(), port));
            try
            {
                // Taken from DbProviderFactories so the wrapped factory is used. GetFactory throws
                // if Mono.Data.Sqlite is not registered.
                var factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
                using (var connection = factory.CreateConnection())
                {
                    connection.ConnectionString = Database("llblgen");
                    connection.Open();
                    Program.Execute(connection, null, "CREATE TABLE Users (Id INTEGER PRIMARY KEY, Name TEXT)");
                    using (var transaction = connection.BeginTransaction())
                    {
                        // Id is left out, so SQLite fills the INTEGER PRIMARY KEY itself.
                        Program.Execute(connection, transaction, "INSERT INTO Users (Name) VALUES (@name)", "Alice");
                        Program.Execute(connection, transaction, "INSERT INTO Users (Name) VALUES (@name)", "Bob");
                        transaction.Commit();
                    }
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT Id, Name FROM Users WHERE Name = @name";
                        var parameter = command.CreateParameter();
                        parameter.ParameterName = "@name";
                        parameter.Value = "Bob";
                        command.Parameters.Add(parameter);
                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                Console.WriteLine(reader.GetInt64(0) + ": " + reader.GetString(1));
                        }
                    }
                }
                Flush();
            }
            finally
            {
                LLBLGenProfiler.Shutdown();
            }
        }
    }
}
