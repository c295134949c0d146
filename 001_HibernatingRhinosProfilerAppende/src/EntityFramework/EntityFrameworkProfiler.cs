/*
 * Static entry point that switches profiling on and off for Entity Framework 6 and Entity
 * Framework Core. Each Initialize variant builds a configuration and starts the shared profiler
 * infrastructure. Then, once per initialized cycle, it detects which EF assemblies are referenced.
 * For EF Core it subscribes a diagnostic observer to every DiagnosticListener. For EF6 it compiles
 * wrapper sources at run time and replaces each registered ADO.NET provider factory with a
 * profiled wrapper. Initialize and Shutdown are serialized on the type lock, which the
 * configuration-file watcher also takes before it restarts the profiler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.Appender.EntityFramework.Core;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    public static class EntityFrameworkProfiler
    {
        /// <summary>
        /// Weak table from EF Core connections to their profiler details; an entry goes away with
        /// its connection, so the table keeps no DbConnection alive. It is shared with the EF Core
        /// appender and read when a connection is renamed.
        /// </summary>
        private static readonly ConditionalWeakTable<DbConnection, DbConnectionDetails> ConnectionIds = new ConditionalWeakTable<DbConnection, DbConnectionDetails>();
        /// <summary>
        /// True between a completed EF setup and the next Shutdown.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// One-shot debounce timer for configuration reloads; it is non-null only while a reload is
        /// pending.
        /// </summary>
        private static Timer afterConfigurationChangedTimer;
        private static FileSystemWatcher configurationWatcher;
        /// <summary>
        /// These flags are set during setup when the matching EF assembly is found, and they decide
        /// which lookups rename and statistics reset perform.
        /// </summary>
        private static bool isEntityFrameworkCore;
        private static bool isEntityFramework6;
        private static EntityFrameworkCoreAppender appender;
        private static IDisposable shutdownDisposable;
        /// <summary>
        /// The EF6 sources are compiled once per process. A later Initialize (after Shutdown, with more assemblies
        /// loaded) misses the compile cache; its copy's wrapped factories would not be the ones the first copy's
        /// DbConfiguration hook hands to EF6, which then finds no provider name for them.
        /// </summary>
        private static Assembly compiledEntityFramework6;
        
        /// <summary>
        /// Initializes the profiler using a default configuration
        /// </summary>
        public static void Initialize()
        {
            // The caller's assembly is recorded here because inside Initialize(configuration) the
            // calling assembly would be this one; each public wrapper below does the same before
            // delegating.
            AssemblyHelper.CallingAssembly.Add(Assembly.GetCallingAssembly());
            Initialize(new EntityFrameworkAppenderConfiguration());
        }

        /// <summary>
        /// Initialize the profiler using the specified configuration
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Initialize(EntityFrameworkAppenderConfiguration configuration)
        {
            // Synchronized on a static method locks the type object, the same lock
            // HandleConfigurationChange takes, so setup never overlaps a Shutdown or a reload. The
            // infrastructure always restarts, and the EF hook-up runs only when not already
            // initialized.
            ProfilerInfrastructure.Initialize(configuration);
            SetupEntityFrameworkIntegration();
        }

        /// <summary>
        /// Initialize the profiler in a production environment
        /// using the specified port and password
        /// </summary>
        public static void InitializeForProduction(int port, string password)
        {
            AssemblyHelper.CallingAssembly.Add(Assembly.GetCallingAssembly());
            var configuration = new EntityFrameworkAppenderConfiguration
            {
                Production = true,
                Port = port,
                ProductionPassword = password
            };
            // The configuration is built first so that its DefaultPort can be read; production
            // mode must use some other port, and the default itself is rejected before anything
            // starts.
            if (port == configuration.DefaultPort)
                throw new InvalidOperationException(string.Format("The '{0}' port is reserved for local profiling.", configuration.DefaultPort));

            Initialize(configuration);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Shutdown()
        {
            // Stops the infrastructure and the EF Core diagnostic subscription, then clears
            // initialized so the next Initialize repeats assembly detection and provider
            // rewriting.
            ProfilerInfrastructure.Shutdown();
            ShutdownEntityFrameworkCore();
            initialized = false;
        }

        private static void SetupEntityFrameworkIntegration()
        {
            // initialized is set only after setup returns, so if detection or compilation throws,
            // the next Initialize tries again.
            if (initialized) return;
            SetupDatabaseDefaultConnectionFactoryIfNeeded();
            initialized = true;
        }

        /// <summary>
        /// Initialize the profiler in offline mode, we are going to record
        /// all the calls the profiler makes and write it all into a file that
        /// can later be loaded into the profiler
        /// </summary>
        public static void InitializeOfflineProfiling(string path, bool isRolling = false)
        {
            AssemblyHelper.CallingAssembly.Add(Assembly.GetCallingAssembly());
            Initialize(new EntityFrameworkAppenderConfiguration
            {
                FileToLogTo = path,
                IsRolling = isRolling
            });
        }

        public static void InitializeUsingConfiguration(string path = null)
        {
            AssemblyHelper.CallingAssembly.Add(Assembly.GetCallingAssembly());
            var configuration = new EntityFrameworkAppenderConfiguration();

            // A relative path is resolved against the current directory; the default file name
            // applies when no path is given.
            var filePath = path ?? "EFProf.config";
            // Profiling starts only if the file loads, but the watcher below is created either
            // way, so creating the file later starts profiling through HandleConfigurationChange.
            if (configuration.TryLoadFromConfigFile(filePath))
                Initialize(configuration);

            // The watcher is kept by a static field. Its events arrive on thread-pool threads.
            var fileSystemWatcher = configurationWatcher = new FileSystemWatcher(Path.GetDirectoryName(Path.GetFullPath(filePath)), Path.GetFileName(filePath))
            {
                // Edits, creation, deletion and renames of the one watched file name all funnel
                // into the same reload.
                NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.CreationTime,
                EnableRaisingEvents = true,
            };
            fileSystemWatcher.Changed += (sender, args) => HandleConfigurationChange(filePath);
            fileSystemWatcher.Created += (sender, args) => HandleConfigurationChange(filePath);
            fileSystemWatcher.Deleted += (sender, args) => HandleConfigurationChange(filePath);
            fileSystemWatcher.Renamed += (sender, args) => HandleConfigurationChange(filePath);
        }

        private static void HandleConfigurationChange(string filePath)
        {
            // Profiling stops at once on any change, while re-initialization waits for the timer.
            lock (typeof(EntityFrameworkProfiler))
            {
                Shutdown();
                if (afterConfigurationChangedTimer != null)
                {
                    // A pending reload is pushed back one second, so a burst of writes yields one
                    // reload one second after the last event; -1 ms disables periodic firing.
                    afterConfigurationChangedTimer.Change(TimeSpan.FromSeconds(1), TimeSpan.FromMilliseconds(-1));
                    return;
                }
                afterConfigurationChangedTimer = new Timer(state =>
                {
                    // The field is cleared before reloading so the next change event creates a
                    // fresh timer; if the file no longer loads, profiling stays off.
                    afterConfigurationChangedTimer.Dispose();
                    afterConfigurationChangedTimer = null;
                    var configuration = new EntityFrameworkAppenderConfiguration();
                    configuration.TryLoadFromConfigFile(filePath);
                    if (configuration.TryLoadFromConfigFile(filePath))
                        Initialize(configuration);
                }, null, TimeSpan.FromSeconds(1), TimeSpan.FromMilliseconds(-1));
            }
        }

        public static void RenameObjectContextInProfiler(DbConnection connection, string newName)
        {
            var renamed = false;
            // EF Core connections are found by reference in the weak table, and the rename is
            // published under the stored ConnectionId at debug level.
            if (isEntityFrameworkCore && ConnectionIds.TryGetValue(connection, out var value))
            {
                renamed = true;
                ProfilerIntegration.PublishProfilerEvent(value.ConnectionId.ToString(), "HibernatingRhinos.Profiler.Session.Rename", newName, DateTime.Now, Level.Debug);
            }
            if (isEntityFramework6)
            {
                // EF6 accepts the profiled connection itself, or a wrapper whose StoreConnection
                // property, public or not, holds one; anything else leaves profiledConnection
                // null.
                if (!(connection is ProfiledConnection profiledConnection))
                    profiledConnection = connection.GetType().GetProperty("StoreConnection", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(connection, null) as ProfiledConnection;

                if (profiledConnection != null)
                {
                    renamed = true;
                    ProfilerIntegration.PublishProfilerEvent(profiledConnection.ConnectionId.ToString(), "HibernatingRhinos.Profiler.Session.Rename", newName, DateTime.Now, Level.Debug);
                }
            }
            // When neither path matched, the EF Core message wins if both frameworks are present;
            // with neither framework detected the call returns quietly.
            if (!renamed)
            {
                if (isEntityFrameworkCore && !renamed)
                    throw new InvalidOperationException("Your connection isn't tracked by EntityFrameworkProfiler. There is no any object context associated with it.");
                if (isEntityFramework6 && !renamed)
                    throw new InvalidOperationException("Your connection should be of type EntityConnection or ProfiledConnection.");
            }
        }

        public static void ResetStatistics()
        {
            // EF Core keeps a single appender, while EF6 appenders are reached through each
            // registered provider factory.
            appender?.ResetStatistics();
            if (isEntityFramework6)
                ResetStatisticsEntityFramework6();
        }

        private static void SetupDatabaseDefaultConnectionFactoryIfNeeded()
        {
            // Compilation references start with this assembly, and the EF6 and loaded assemblies
            // are added later; the HashSet drops duplicate paths.
            var referencedAssemblies = new HashSet<string> { typeof(EntityFrameworkProfiler).Assembly.Location };
            var entityFramework6Assembly = AssemblyHelper.TryLoadAssemblyFromReferencedAssemblies("EntityFramework");
            var entityFrameworkCoreAssembly = AssemblyHelper.TryLoadAssemblyFromReferencedAssemblies("Microsoft.EntityFrameworkCore");

            if (entityFramework6Assembly == null && entityFrameworkCoreAssembly == null)
                throw new InvalidOperationException("Entity Framework is not found. This appender version supports only Entity Framework 6 and up and Entity Framework Core >= 1.1.0. Please make sure that you have a reference in your project to a supported version of Entity Framework. For previous versions of Entity Framework please use the appender of EFProf v3.0.");
            
            // Both frameworks can be active together, and EF Core is hooked before any EF6 check
            // runs.
            if (entityFrameworkCoreAssembly != null)
            {
                isEntityFrameworkCore = true;
                InitializeEntityFrameworkCore();
            }
            if (entityFramework6Assembly == null)
                return;

            referencedAssemblies.Add(entityFramework6Assembly.Location);
            // For example, an EntityFramework 5.x reference throws here.
            if (entityFramework6Assembly.GetName().Version.Major < 6)
                throw new NotSupportedException("This appender version supports only Entity Framework 6 and up. For previous version use the appender of v3.0.");

            isEntityFramework6 = true;
            try
            {
                // Source names handed to the compiler together with the namespace prefix below.
                var profiledConnectionFactorySources = new List<string>
                                        {
                                            "ProfiledConnectionFactory.cs",
                                            "ProfiledDbCommandDefinition.cs",
                                            "ProfiledDbConfiguration.cs",
                                            "ProfiledDbProviderFactory.cs",
                                            "ProfiledDbProviderServices.cs"
                                        };
                // Every non-dynamic loaded assembly becomes a reference. SqlClient, the assembly
                // defining IServiceProvider and the one defining CodeAccessPermission are added in
                // case they are not loaded yet. Dynamic assemblies are skipped because they have
                // no file location.
                var loadedAssemblyList = AppDomain.CurrentDomain.GetAssemblies().ToList();
                var sqlClientFactoryAssembly = typeof(SqlClientFactory).Assembly;
                if (!loadedAssemblyList.Contains(sqlClientFactoryAssembly))
                    loadedAssemblyList.Add(sqlClientFactoryAssembly);

                var platformAssembly = typeof(IServiceProvider).Assembly;
                if (!loadedAssemblyList.Contains(platformAssembly))
                    loadedAssemblyList.Add(platformAssembly);

                var corLibAssembly = typeof(CodeAccessPermission).Assembly;
                if (!loadedAssemblyList.Contains(corLibAssembly))
                    loadedAssemblyList.Add(corLibAssembly);

                if (loadedAssemblyList.Count > 0)
                {
                    foreach (var assembly in loadedAssemblyList)
                    {
                        if (!assembly.IsDynamic)
                            referencedAssemblies.Add(assembly.Location);
                    }
                }
                else
                {
                    var systemDataPath = AssemblyFinder.FindAssemblyPath("System.Data");
                    referencedAssemblies.Add(systemDataPath.Location);
                }
                // ??= reuses the first compiled assembly for the rest of the process, as the note
                // on compiledEntityFramework6 explains.
                EntityFrameworkProfilerInternal.CompiledAssembly = compiledEntityFramework6 ??= GenerateAssembly.CompileAssembly(
                    "HibernatingRhinos.Profiler.Appender.EntityFramework.",
                    profiledConnectionFactorySources,
                    new[] { "NETCOREAPP2_1" },
                    referencedAssemblies,
                    "ProfiledConnectionFactory.dll",
                    null,
                    false);
                // Invoked by reflection because ProfiledDbConfiguration exists only in the
                // compiled assembly; it runs before the provider registry is rewritten below.
                EntityFrameworkProfilerInternal.CompiledAssembly.GetType("HibernatingRhinos.Profiler.Appender.EntityFramework.ProfiledDbConfiguration").GetMethod("Initialize").Invoke(null, null);
            }
            catch (Exception ex)
            {
                // The error is traced and rethrown, so Initialize fails and initialized stays
                // false.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                throw;
            }
            RewriteProvidersDefinition();
        }

        private static void RewriteProvidersDefinition()
        {
            var dataTable = DbProviderFactories.GetFactoryClasses();
            if (dataTable == null)
                return;

            var registeredInDataTable = dataTable.Rows.Cast<DataRow>().Select(dataRow => (string)dataRow["InvariantName"]).ToHashSet();

            // With an empty registry, the four common providers are registered by type name; the
            // four names join the set in every case, so they are tried even when the table listed
            // others.
            if (registeredInDataTable.Count == 0)
            {
                DbProviderFactories.RegisterFactory("System.Data.SqlClient", "System.Data.SqlClient.SqlClientFactory, System.Data.SqlClient");
                DbProviderFactories.RegisterFactory("System.Data.OracleClient", "System.Data.OracleClient.OracleClientFactory");
                DbProviderFactories.RegisterFactory("System.Data.Odbc", "System.Data.Odbc.OdbcFactory, System.Data.Odbc");
                DbProviderFactories.RegisterFactory("System.Data.OleDb", "System.Data.OleDb.OleDbFactory, System.Data.OleDb");
            }
            registeredInDataTable.UnionWith(new[] { "System.Data.SqlClient", "System.Data.OracleClient", "System.Data.Odbc", "System.Data.OleDb" });

            foreach (var providerName in registeredInDataTable)
            {
                DbProviderFactory factory;
                try
                {
                    // A name whose factory cannot be created, for example one registered by type
                    // name whose assembly is absent, is skipped.
                    factory = DbProviderFactories.GetFactory(providerName);
                }
                catch (Exception)
                {
                    continue;
                }
                // A factory already in the profiler's namespace was wrapped by an earlier
                // Initialize, so it is only registered again as a statistics source and no wrapper
                // is nested inside another.
                if (factory.GetType().Namespace.StartsWith("HibernatingRhinos.Profiler.Appender."))
                    RegisterStatisticsSource(factory.GetType());
                else
                {

                    // Otherwise the generic wrapper is closed over the real factory type, e.g.
                    // ProfiledDbProviderFactory<SqlClientFactory> for System.Data.SqlClient, and
                    // its static Instance replaces the original under the same invariant name.
                    var profiledFactoryType = EntityFrameworkProfilerInternal
                        .CompiledAssembly
                        .GetType("HibernatingRhinos.Profiler.Appender.EntityFramework.ProfiledDbProviderFactory`1")
                        .MakeGenericType(factory.GetType());
                    RegisterStatisticsSource(profiledFactoryType);
                    var factoryInstanceField = profiledFactoryType.GetField("Instance", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                    if (factoryInstanceField != null)
                    {
                        var factoryInstance = factoryInstanceField.GetValue(null) as DbProviderFactory;
                        DbProviderFactories.RegisterFactory(providerName, factoryInstance);
                    }
                }
            }
        }

        private static void RegisterStatisticsSource(IReflect factoryType)
        {
            // Reads the static public Appender field, including one inherited from a base type,
            // and hands it to the profiler; the cast needs the field to hold an
            // EntityFrameworkAppender.
            ProfilerIntegration.RegisterStatisticsSource((EntityFrameworkAppender)factoryType.GetField("Appender", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy).GetValue(null));
        }

        private static void ForceDbProviderFactoriesInitialization()
        {
            try
            {
                // Only the lookup's side effects matter; the ArgumentException for an unknown name
                // is swallowed, and other exceptions propagate.
                DbProviderFactories.GetFactory("does not exists");
            }
            catch (ArgumentException)
            {
            }
        }

        private static void ResetStatisticsEntityFramework6()
        {
            // Only names in the registry are visited, and factories with no static Appender field,
            // such as unwrapped ones, are skipped.
            var dataTable = DbProviderFactories.GetFactoryClasses();
            var registeredInDataTable = new List<string>();
            foreach (DataRow dataRow in dataTable.Rows)
            {
                registeredInDataTable.Add((string)dataRow["InvariantName"]);
            }

            foreach (var providerName in registeredInDataTable)
            {
                DbProviderFactory factory;
                try
                {
                    factory = DbProviderFactories.GetFactory(providerName);
                }
                catch (Exception)
                {
                    continue;
                }
                var factoryAppenderField = factory.GetType().GetField("Appender", BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                if (factoryAppenderField != null)
                {
                    ((EntityFrameworkAppender)factoryAppenderField.GetValue(null)).ResetStatistics();
                }
            }
        }

        private static void InitializeEntityFrameworkCore()
        {
            // The appender gets the same weak table, so the entries it holds are the ones rename
            // looks up. The subscription is kept for Shutdown to dispose, and each Initialize
            // after a Shutdown builds a new appender and observer.
            appender = new EntityFrameworkCoreAppender(ConnectionIds);
            var profilerDiagnosticObserver = new ProfilerDiagnosticObserver(appender);
            shutdownDisposable = System.Diagnostics.DiagnosticListener.AllListeners.Subscribe(profilerDiagnosticObserver);
        }

        private static void ShutdownEntityFrameworkCore()
        {
            shutdownDisposable?.Dispose();
            shutdownDisposable = null;
        }

        internal class DbConnectionDetails
        {
            /// <summary>
            /// Each entry gets a fresh Guid, so a tracked connection keeps one profiler id while it
            /// stays in the table.
            /// </summary>
            public Guid ConnectionId = Guid.NewGuid();
            public long Duration;
            public long LastRowCount;
        }

        public static class Security
        {
            /// <summary>
            /// Write-only; the value goes straight to the shared infrastructure's security
            /// settings.
            /// </summary>
            public static bool DisableAzureStorageChannel
            {
                set { ProfilerInfrastructure.Security.DisableAzureStorageChannel = value; }
            }
        }
    }
}
