/*
 * Replaces each registered ADO.NET provider factory with a ProfiledDbProviderFactory wrapping it,
 * by editing the private provider table of DbProviderFactories through reflection, and then starts
 * the profiler infrastructure. After the rewrite, each provider's row points at the wrapper type,
 * whose commands and connections report to its static Appender; each such appender is registered
 * as a statistics source. The rewrite runs once per initialization cycle, guarded by a flag that
 * Shutdown clears. ResetStatistics walks the same table and zeroes each wrapper's counters.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
	/// <summary>
	/// The profiler integration for LLBLGen
	/// </summary>
	public static class LLBLGenProfiler
	{
        /// <summary>
        /// Initialize the profiling support for LLBLGen,
        /// this should be called via the line: LLBLGenProfiler.Initialize();
        /// </summary>
		public static void Initialize()
		{
		    Initialize(new LLBLGenAppenderConfiguration());
		}

        /// <summary>
        /// Initialize the profiling support for LLBLGen
        /// </summary>
        public static void Initialize(LLBLGenAppenderConfiguration configuration)
        {
            // The provider table is rewritten before the infrastructure starts, so connections
            // created once profiling is running go through the wrappers.
            SetupLLBLGenIntegration();
            ProfilerInfrastructure.Initialize(configuration);
        }

        public static void Shutdown()
        {
            // Clearing the flag lets the next Initialize rewrite the table again; wrappers already
            // in place are then recognised by their assembly and only re-registered.
            initialized = false;
            ProfilerInfrastructure.Shutdown();
        }

        private static bool initialized;

        /// <summary>
        /// Only the first call after start-up or after Shutdown rewrites the table; later calls
        /// return at once.
        /// </summary>
        private static void SetupLLBLGenIntegration()
        {
            if (initialized)
                return;
            RewriteProvidersDefinition();
            initialized = true;
        }

        /// <summary>
        /// Same setup as Initialize, with the configuration's FileToLogTo set to the given
        /// filename.
        /// </summary>
        public static void InitializeOfflineProfiling(string filename)
        {
            SetupLLBLGenIntegration();
            ProfilerInfrastructure.Initialize(new LLBLGenAppenderConfiguration()
            {
                FileToLogTo = filename
            });
        }

	    private static void RewriteProvidersDefinition()
        {
            // Invariant names are copied out first because the loop below removes and re-adds
            // rows, which it must not do while enumerating Rows.
            var providers = GetDbProvidersFactoriesDataTable();   
            var invariants = new List<string>();
            foreach (DataRow providerRow in providers.Rows)
            {
                invariants.Add((string)providerRow["InvariantName"]);
            }
            foreach (var invariant in invariants)
            {
                DbProviderFactory factory;
                // A provider whose factory cannot be resolved is skipped and keeps its original
                // row.
                try
                {
                    factory = DbProviderFactories.GetFactory(invariant);
                }
                catch (Exception)
                {
                    continue;
                }

                // The factory is already a wrapper from an earlier rewrite, so registering its
                // appender is enough; wrapping it again would nest one wrapper inside another.
                if (factory.GetType().Assembly == typeof(LLBLGenProfiler).Assembly)
                {
                    RegisterStatisticsSource(factory.GetType());
                    continue;
                }
                
                // A closed generic over the real factory type; for example, SqlClientFactory
                // becomes ProfiledDbProviderFactory<SqlClientFactory>, whose static Appender is
                // named "SqlClientFactory".
                var profiledDbProviderFactoryType = typeof(ProfiledDbProviderFactory<>).MakeGenericType(factory.GetType());
                RegisterStatisticsSource(profiledDbProviderFactoryType);

                // The row is replaced rather than edited: a new row copies the name, description
                // and invariant name and points AssemblyQualifiedName at the wrapper; the old row
                // is removed and the new one appended, so the row order changes.
                var oldRow = providers.Rows.Cast<DataRow>().First(providerRow => (string)providerRow["InvariantName"] == invariant);
                var row = providers.NewRow();
                row["Name"] = oldRow["Name"];
                row["Description"] = oldRow["Description"];
                row["InvariantName"] = oldRow["InvariantName"];
                row["AssemblyQualifiedName"] = profiledDbProviderFactoryType.AssemblyQualifiedName;

                providers.Rows.Remove(oldRow);
                providers.Rows.Add(row);
            }
        }

	    /// <summary>
	    /// Reads the public static "Appender" field declared by the wrapper type; each closed
	    /// ProfiledDbProviderFactory type has its own instance.
	    /// </summary>
	    private static void RegisterStatisticsSource(Type factoryType)
        {
            var field = factoryType.GetField("Appender", BindingFlags.Public | BindingFlags.Static);
	        var appender = (LLBLGenAppender) field.GetValue(null);
	        ProfilerIntegration.RegisterStatisticsSource(appender);
        }

        /// <summary>
        /// The field is looked up as "_providerTable" and then as "_configTable". Its value may be
        /// a DataSet holding a "DbProviderFactories" table or the table itself, and both shapes are
        /// handled.
        /// </summary>
        private static DataTable  GetDbProvidersFactoriesDataTable()
        {
            ForceDbProviderFactoriesInitialization();

            var type = typeof(DbProviderFactories);

            var field = type.GetField("_providerTable", BindingFlags.NonPublic | BindingFlags.Static)
                        ?? type.GetField("_configTable", BindingFlags.NonPublic | BindingFlags.Static);
            var result = field.GetValue(null);

            if (result is DataSet)
                return ((DataSet)result).Tables["DbProviderFactories"];
            else
                return (DataTable)result;
        }

        /// <summary>
        /// A lookup for a name no provider has makes DbProviderFactories initialise its table
        /// first; the ArgumentException it then raises is expected and swallowed.
        /// </summary>
        private static void ForceDbProviderFactoriesInitialization()
        {
            try
            {
                DbProviderFactories.GetFactory("does not exists");
            }
            catch (ArgumentException)
            {
                // we just want to run initialization, no err handling is needed
            }
        }

        /// <summary>
        /// Walks the providers the same way the rewrite does, but zeroes counters only where the
        /// factory type has a public static Appender field, such as the wrappers; unresolvable
        /// providers are skipped.
        /// </summary>
        public static void ResetStatistics()
        {
            var providers = GetDbProvidersFactoriesDataTable();
            var invariants = new List<string>();
            foreach (DataRow providerRow in providers.Rows)
            {
                invariants.Add((string)providerRow["InvariantName"]);
            }
            foreach (var invariant in invariants)
            {
                DbProviderFactory factory;
                try
                {
                    factory = DbProviderFactories.GetFactory(invariant);
                }
                catch (Exception)
                {
                    continue;
                }

                var field = factory.GetType().GetField("Appender", BindingFlags.Public | BindingFlags.Static);
                if (field != null)
                {
                    var appender = (LLBLGenAppender)field.GetValue(null);
                    appender.ResetStatistics();
                }
            }
        }
	}
}
