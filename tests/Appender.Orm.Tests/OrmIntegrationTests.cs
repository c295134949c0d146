using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.LinqToSql;
using HibernatingRhinos.Profiler.Appender.LLBLGen;
using HibernatingRhinos.Profiler.Appender.NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.ByCode;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HibernatingRhinos.Profiler.Appender.Orm.Tests
{
    /// <summary>
    /// The properties are virtual because NHibernate proxies mapped classes and needs to override
    /// their members.
    /// </summary>
    public class Blog
    {
        public virtual int Id { get; set; }
        public virtual string Title { get; set; }
    }

    /// <summary>
    /// LINQ to SQL maps this row by its attributes onto the same "Blog" table that CreateBlogTable
    /// makes.
    /// </summary>
    [Table(Name = "Blog")]
    public class BlogRow
    {
        [Column(IsPrimaryKey = true)] public int Id;
        [Column] public string Title;
    }

    public class BlogDataContext : DataContext
    {
        /// <summary>
        /// One AttributeMappingSource is shared by every context, so the mapping model is built
        /// once and not again for each BlogDataContext.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();
        public BlogDataContext(DbConnection connection) : base(connection, mappingSource) { }
        public Table<BlogRow> Blogs => GetTable<BlogRow>();
    }

    /// <summary>
    /// Each integration profiles a SQLite file offline; the offline file must hold the statement with its
    /// parameter, the row count and the transaction.
    /// </summary>
    public class OrmIntegrationTests : IDisposable
    {
        static OrmIntegrationTests()
        {
            // Loads the provider list from App.config first: under Mono's test host, a first read made
            // later (after another test ran) came back without the App.config entries.
            DbProviderFactories.GetFactoryClasses();
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own profile and
        /// database file.
        /// </summary>
        private readonly string profile = OfflineFile.TempPath(".nhprof");
        private readonly string database = OfflineFile.TempPath(".db");

        public void Dispose()
        {
            // Pooled SQLite connections can still hold the database file open, which would make
            // File.Delete fail, so the pools are cleared first.
            SQLiteConnection.ClearAllPools();
            File.Delete(profile);
            File.Delete(database);
        }

        private void CreateBlogTable()
        {
            using (var connection = new SQLiteConnection("Data Source=" + database))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "create table Blog (Id integer primary key, Title text)";
                    command.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void NHibernate_log_lines_reach_the_offline_file_through_the_compiled_logger_wrapper()
        {
            NHibernateProfiler.InitializeOfflineProfiling(profile);
            try
            {
                var configuration = new Configuration();
                configuration.DataBaseIntegration(db =>
                {
                    db.Driver<global::NHibernate.Driver.SQLite20Driver>();
                    db.Dialect<global::NHibernate.Dialect.SQLiteDialect>();
                    db.ConnectionString = "Data Source=" + database;
                });
                var mapper = new ModelMapper();
                mapper.Class<Blog>(map =>
                {
                    map.Table("Blog");
                    // Native lets SQLite assign the Id through the "integer primary key" column.
                    map.Id(blog => blog.Id, id => id.Generator(Generators.Native));
                    map.Property(blog => blog.Title);
                });
                configuration.AddMapping(mapper.CompileMappingForAllExplicitlyAddedEntities());
                // The mapping exports no schema, so the table is made by hand before the session
                // factory uses it.
                CreateBlogTable();
                using (var sessionFactory = configuration.BuildSessionFactory())
                {
                    using (var session = sessionFactory.OpenSession())
                    using (var transaction = session.BeginTransaction())
                    {
                        session.Save(new Blog { Title = "hello" });
                        transaction.Commit();
                    }
                    using (var session = sessionFactory.OpenSession())
                        Assert.Single(session.QueryOver<Blog>().Where(blog => blog.Title == "hello").List());
                }
            }
            finally
            {
                // The profiler is stopped before the file is read, so everything it logged is in
                // the file.
                NHibernateProfiler.Stop();
            }

            var events = OfflineFile.ReadEvents(profile);
            Assert.Contains("@p0 = 'hello'", events.Logged("NHibernate.SQL"));
            Assert.Contains("done processing result set (1 rows)", events.Logged("NHibernate.Loader.Loader"));
            Assert.Contains("DbTransaction Committed", events.Logged("NHibernate.Transaction.AdoTransaction"));
            // Every SQL line must carry the session it ran in.
            Assert.All(events.Where(e => e.Logger == "NHibernate.SQL"), e => Assert.False(string.IsNullOrEmpty(e.SessionId)));
        }

        [Fact]
        public void LinqToSql_data_context_is_profiled_through_the_provider_proxy()
        {
            CreateBlogTable();
            LinqToSqlProfiler.InitializeOfflineProfiling(profile);
            try
            {
                using (var context = new BlogDataContext(new SQLiteConnection("Data Source=" + database)))
                {
                    // The Id is set explicitly because the mapping does not mark it as generated
                    // by the database.
                    context.Blogs.InsertOnSubmit(new BlogRow { Id = 1, Title = "hello" });
                    context.SubmitChanges();
                    var title = "hello";
                    Assert.Single(context.Blogs.Where(blog => blog.Title == title).ToList());
                }
            }
            finally
            {
                ProfilerInfrastructure.Shutdown();
            }

            var events = OfflineFile.ReadEvents(profile);
            var sql = events.Logged("LinqToSql.SQL");
            Assert.Contains("INSERT INTO [Blog]", sql);
            // The insert binds Id as @p0 and Title as @p1, so "hello" is logged under @p1.
            Assert.Contains("-- @p1 = [-[hello]-]", sql);
            Assert.Contains("Read 1 rows for", events.Logged("LinqToSql.StatementRowCount"));
            Assert.Contains("Transaction committed", events.Logged("LinqToSql.Transactions"));
        }

        [Fact]
        public void LLBLGen_wraps_the_registered_provider_factories()
        {
            // App.config registers System.Data.SQLite, as an LLBLGen application does.
            CreateBlogTable();
            LLBLGenProfiler.InitializeOfflineProfiling(profile);
            try
            {
                var factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                // GetFactory now returns the profiler's wrapper, which shows that the factory
                // registered in App.config was replaced.
                Assert.Equal(typeof(ProfiledDbProviderFactory<>), factory.GetType().GetGenericTypeDefinition());
                using (var connection = factory.CreateConnection())
                {
                    connection.ConnectionString = "Data Source=" + database;
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    using (var insert = connection.CreateCommand())
                    {
                        // The insert joins the transaction, so its commit is the "Transaction
                        // committed" checked below.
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
                        // The reader is read to the end, so the logged row count covers the whole
                        // result.
                        using (var reader = select.ExecuteReader())
                            while (reader.Read()) { }
                    }
                }
            }
            finally
            {
                LLBLGenProfiler.Shutdown();
            }

            var events = OfflineFile.ReadEvents(profile);
            Assert.Contains("-- @title = [-[hello]-]", events.Logged("LLBLGen.Sql"));
            Assert.Contains("Executed in", events.Logged("LLBLGen.StatementStats"));
            Assert.Contains("Read 1 rows for", events.Logged("LLBLGen.StatementRowCount"));
            Assert.Contains("Transaction committed", events.Logged("LLBLGen.Transactions"));
        }
    }
}
