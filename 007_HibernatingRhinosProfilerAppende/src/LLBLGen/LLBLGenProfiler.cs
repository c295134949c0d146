/*
 * Hooks profiling into ADO.NET by rewriting the DbProviderFactories registration table through
 * reflection, so each provider entry points at a ProfiledDbProviderFactory<T> wrapping the
 * original factory, and each wrapper's static appender is registered as a statistics source. The
 * rewrite runs before ProfilerInfrastructure is started and happens once per Initialize/Shutdown
 * cycle. ResetStatistics later finds the same appenders by looking up each provider again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using Environment = System.Environment;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
	public static class LLBLGenProfiler
	{
        /// <summary>
        /// Guards the table rewrite. Shutdown clears it, and a repeated rewrite then sees factories
        /// that are already wrapped and only registers their appenders again.
        /// </summary>
        private static bool initialized;
		public static void Initialize()
		{
            Initialize(new LLBLGenAppenderConfiguration());
		}

		public static void Initialize(LLBLGenAppenderConfiguration configuration)
		{
		    SetupLLBLGenIntegration();

			ProfilerInfrastructure.Initialize(configuration);
		}
        public static void Shutdown()
        {
            initialized = false;
            ProfilerInfrastructure.Shutdown();
        }

	    private static void SetupLLBLGenIntegration()
	    {
            if (initialized) return;

	        RewriteProvidersDefinition();
            
            initialized = true;
	    }

	    public static void InitializeOfflineProfiling(string filename)
		{
            SetupLLBLGenIntegration();
            
			ProfilerInfrastructure.Initialize(new LLBLGenAppenderConfiguration
			{
				FileToLogTo = filename
			});
		}

		private static void RewriteProvidersDefinition()
		{
			var table = GetDbProvidersFactoriesDataTable();
            // The invariant names are copied out first because the loop below removes and adds
            // rows, which would break enumeration of table.Rows.
            List<string> providers = new List<string>();
            foreach (DataRow row in table.Rows)
			{
                providers.Add((string)row["InvariantName"]);
			}
			foreach (var provider in providers)
			{
				DbProviderFactory factory;
				try
				{
					factory = DbProviderFactories.GetFactory(provider);
				}
				catch (Exception)
				{
					// A provider whose factory cannot be loaded is left unwrapped.
					continue;
				}
				// A factory from this assembly is a wrapper from an earlier rewrite; wrapping it
				// again would nest wrappers.
				if (factory.GetType().Assembly == typeof(LLBLGenProfiler).Assembly)
				{
					RegisterStatisticsSource(factory.GetType());
					continue;
				}

				var connectionFactoryType = typeof(ProfiledDbProviderFactory<>).MakeGenericType(factory.GetType());
				
				RegisterStatisticsSource(connectionFactoryType);

			    // The row is replaced rather than edited: only Name, Description and InvariantName
			    // are copied, and AssemblyQualifiedName now names the wrapper, so later GetFactory
			    // calls for that invariant name load it.
			    var oldProvider = table.Rows.Cast<DataRow>().First(row => (string) row["InvariantName"] == provider);
                var newProvider = table.NewRow();
				newProvider["Name"] = oldProvider["Name"];
				newProvider["Description"] = oldProvider["Description"];
				newProvider["InvariantName"] = oldProvider["InvariantName"];
				newProvider["AssemblyQualifiedName"] = connectionFactoryType.AssemblyQualifiedName;
				table.Rows.Remove(oldProvider);
				table.Rows.Add(newProvider);
			}
		}

		private static void RegisterStatisticsSource(IReflect factoryType)
		{
			// Each closed ProfiledDbProviderFactory<T> has its own static Appender, so each
			// wrapped provider gets one appender; callers pass only types that have this field.
			var appenderField = factoryType.GetField("Appender", BindingFlags.Static | BindingFlags.Public);
			var appender = (LLBLGenAppender)appenderField.GetValue(null);
			ProfilerIntegration.RegisterStatisticsSource(appender);
		}

		private static DataTable GetDbProvidersFactoriesDataTable()
		{
			ForceDbProviderFactoriesInitialization();
			var dbProviderFactoriesType = typeof(DbProviderFactories);
			var configTable = dbProviderFactoriesType.GetField("_configTable",
				BindingFlags.Static | BindingFlags.NonPublic) ??  // .Net 4
					dbProviderFactoriesType.GetField("_providerTable",
				BindingFlags.Static | BindingFlags.NonPublic); // .Net 3.5

			var configTableVal = configTable.GetValue(null);
			var dataSet = configTableVal as DataSet; // .Net 3.5
			if (dataSet != null)
				return dataSet.Tables["DbProviderFactories"];
			return (DataTable)configTableVal; // .Net 4
		}

		private static void ForceDbProviderFactoriesInitialization()
		{
			try
			{
				// Any exception other than ArgumentException propagates to the caller.
				DbProviderFactories.GetFactory("does not exists");
			}
			catch (ArgumentException)
			{
				// expected, but it forces the DbProviderFactories to register the 
				// appropriate providers
			}
		}


        public static void ResetStatistics()
        {
            var table = GetDbProvidersFactoriesDataTable();
            var providers = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                providers.Add((string)row["InvariantName"]);
            }
            foreach (var provider in providers)
            {
                DbProviderFactory factory;
                try
                {
                    factory = DbProviderFactories.GetFactory(provider);
                }
                catch (Exception)
                {
                    continue;
                }
                // Unwrapped providers have no public static Appender field and are skipped.
                var info = factory.GetType().GetField("Appender", BindingFlags.Static | BindingFlags.Public);
                if (info == null)
                    continue;
                var appender = (LLBLGenAppender)info.GetValue(null);
                appender.ResetStatistics();
            }
        }
	}
}
