/*
 * Starts and stops NHibernate profiling on top of ProfilerInfrastructure. Initialize sets up the
 * infrastructure, registers a statistics aggregator and database dialect with ProfilerIntegration,
 * then hooks NHibernate logging. To hook logging it works out whether the loaded NHibernate has
 * its own internal logger or uses log4net. It then compiles a matching wrapper assembly at runtime
 * and calls the wrapper's static Initialize through reflection. Stop reverses this and ends with
 * ProfilerInfrastructure.Shutdown, and the cached wrapper type lets a later start install the hook
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
    public static class NHibernateProfiler
    {
        /// <summary>
        /// Replaced on each start and set to null on stop after being unregistered.
        /// </summary>
        private static StatisticsSourceAggregator statisticsSourceAggregator;
        private static IDatabaseDialect databaseDialect;
        /// <summary>
        /// Non-null while a logging hook is installed; WrapLogger checks it so a repeated start
        /// does not wrap twice.
        /// </summary>
        private static Type loggerWrapperType;

        private static NHibernateLoggerType _loggerType = NHibernateLoggerType.NeedToBeAnalyzed;
        /// <summary>
        /// Detection runs on first read and is cached. If it throws, the field keeps
        /// NeedToBeAnalyzed, so the next read tries again. Setting a value skips detection, and
        /// setting NeedToBeAnalyzed makes the next read detect again.
        /// </summary>
        public static NHibernateLoggerType LoggerType
        {
            get
            {
                if (_loggerType == NHibernateLoggerType.NeedToBeAnalyzed)
                {
                    _loggerType = GetLoggerTypeBasedOnNHibernateAssembly();
                }

                return _loggerType;
            }
            set
            {
                _loggerType = value;
            }
        }

        /// <summary>
        /// Names of the NHibernate loggers whose output the profiler consumes.
        /// </summary>
        public static readonly string[] LoggerNames = new[]
                                                      {
                                                          "NHibernate.Transaction.AdoTransaction",
                                                          "NHibernate.SQL",
                                                          "NHibernate.Impl.SessionImpl",
                                                          "NHibernate.Impl.StatelessSessionImpl",
                                                          "NHibernate.Impl.AbstractSessionImpl",
                                                          "NHibernate.Transaction.ITransactionFactory",
                                                          "NHibernate.Event.Default.DefaultInitializeCollectionEventListener",
                                                          "NHibernate.Event.Default.DefaultLoadEventListener",
                                                          "NHibernate.Cache.StandardQueryCache",
                                                          "NHibernate.Persister.Entity.AbstractEntityPersister",
                                                          "NHibernate.Loader.Loader",
                                                          "NHibernate.AdoNet.AbstractBatcher",
                                                          "NHibernate.Tool.hbm2ddl.SchemaExport",              
                                                          "NHibernate.Tool.hbm2ddl.SchemaUpdate",              
                                                          "NHibernate.Search.Query.FullTextQueryImpl"
                                                      };


        public static void Initialize()
        {
            Initialize(new NHibernateAppenderConfiguration());
        }

        /// <summary>
        /// Synchronized on a static method locks on the type, so Initialize and Stop never run at
        /// the same time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Initialize(NHibernateAppenderConfiguration configuration)
        {
            ProfilerInfrastructure.Initialize(configuration);
            StartNHibernateProfiling();
        }

        /// <summary>
        /// Turn off all excretion of diagnostics data from NHibernate as quick as possible.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Stop()
        {
            // Unregisters the statistics source and shuts down the logging hook before Shutdown
            // flushes the remaining messages and disposes the channel.
            StopNHibernateProfiling();
            ProfilerInfrastructure.Shutdown();
        }
        internal static void StartNHibernateProfiling()
        {
            // A new aggregator is created on every start, so each start registers its own
            // instance.
            statisticsSourceAggregator = new StatisticsSourceAggregator();
            databaseDialect = new DatabaseDialectFromSessionFactory();
            ProfilerIntegration.RegisterStatisticsSource(statisticsSourceAggregator);
            ProfilerIntegration.SetDatabaseDialect(databaseDialect);
            WrapLogger();
        }
        internal static void StopNHibernateProfiling()
        {
            ProfilerIntegration.UnregisterStatisticsSource(statisticsSourceAggregator);
            statisticsSourceAggregator = null;

            // Without an installed hook, only the statistics source is removed.
            if (loggerWrapperType == null)
                return;
            loggerWrapperType.GetMethod("Shutdown", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public)
                .Invoke(null, null);
            // Cleared so a later WrapLogger compiles and installs the hook again.
            loggerWrapperType = null;
        }

        /// <summary>
        /// Wrap NHibernate's logger to publish NHibernate log messages to the profiler.
        /// </summary>
        private static void WrapLogger()
        {
            if (loggerWrapperType != null)
                return;

            // Reading LoggerType may trigger detection, which throws if neither logging style is
            // found. For any other LoggerType value, no hook is installed.
            if (LoggerType == NHibernateLoggerType.NHibernate3InternalLogger)
            {
                RegisterAppenderUsingNHibernateLogger();
                return;
            }

            if (LoggerType == NHibernateLoggerType.Log4Net)
            {
                RegisterAppenderUsingLog4Net();
                return;
            }
        }

        private static void RegisterAppenderUsingNHibernateLogger()
        {
            // Source names handed to GenerateAssembly.CompileAssembly, built against this assembly
            // and the loaded NHibernate assembly.
            var files = new List<string>
            {
				"HibernatingRhinos.Profiler.Appender.NHibernate.NHibernate3.ProfilerLogger.cs",
				"HibernatingRhinos.Profiler.Appender.NHibernate.NHibernate3.ProfilerLoggerFactory.cs",
				"HibernatingRhinos.Profiler.Appender.NHibernate.NHibernate3.WrapNHibernateLogger.cs"
            };
            var references = new HashSet<string>
            {
                typeof (NHibernateProfiler).Assembly.Location,
                GetAssemblyLocation("NHibernate"),
            };
            var assembly = GenerateAssembly.CompileAssembly(files, references, new HashSet<string>(),
                                                            "HibernatingRhinos.Profiler.Appender.NHibernate3Logger.dll");
            // The wrapper's static Initialize is invoked by reflection, since this assembly has no
            // compile-time reference to the generated one.
            loggerWrapperType = assembly.GetType("HibernatingRhinos.Profiler.Appender.NHibernate3Logger.WrapNHibernateLogger");
            loggerWrapperType.GetMethod("Initialize", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public)
                .Invoke(null, null);
        }

        private static void RegisterAppenderUsingLog4Net()
        {
            Assembly assembly = GenerateAssemblyForCustomVersionOfLog4Net(null);
            loggerWrapperType = assembly.GetType("HibernatingRhinos.Profiler.Appender.NHibernate.WrapLog4NetLogger");
            loggerWrapperType.GetMethod("Initialize", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public)
                .Invoke(null, null);
        }

        /// <summary>
        /// Builds the log4net variant against this assembly, NHibernate and log4net. A null
        /// outputFolder is passed when hooking at runtime; a caller may pass a folder to choose
        /// where the generated assembly goes.
        /// </summary>
        public static Assembly GenerateAssemblyForCustomVersionOfLog4Net(string outputFolder)
        {
            var files = new List<string>
            {
				"HibernatingRhinos.Profiler.Appender.NHibernate.Log4Net.NHibernateProfilerAppender.cs",
				"HibernatingRhinos.Profiler.Appender.NHibernate.Log4Net.NHProfOfflineAppender.cs",
				"HibernatingRhinos.Profiler.Appender.NHibernate.Log4Net.NHProfAppender.cs",
				"HibernatingRhinos.Profiler.Appender.NHibernate.Log4Net.WrapLog4NetLogger.cs"
            };
            var references = new HashSet<string>
            {
                typeof (NHibernateProfiler).Assembly.Location,
                GetAssemblyLocation ("NHibernate"),
                GetAssemblyLocation("log4net")
            };
            return GenerateAssembly.CompileAssembly(files, references, new HashSet<string>(),
                                                    "HibernatingRhinos.Profiler.Appender.CustomNHibernateLog4Net.dll",
                                                    outputFolder);
        }

        /// <summary>
        /// Same as Initialize, except that FileToLogTo makes ProfilerInfrastructure write to a file
        /// channel instead of connecting over TCP.
        /// </summary>
        public static void InitializeOfflineProfiling(string filename)
        {
            Initialize(new NHibernateAppenderConfiguration
            {
                FileToLogTo = filename
            });
        }

        /// <summary>
        /// Reads SessionId by reflection, so any session type with that property works. A null
        /// session, a missing property, a null id or an uninitialized profiler each make it return
        /// without publishing anything. Otherwise it publishes a rename event keyed by the id's
        /// string form.
        /// </summary>
        public static void RenameSessionInProfiler(object sessionInstance, string newName)
        {
            if (sessionInstance == null)
            {
                return;
            }
            var sessionIdProp = sessionInstance.GetType().GetProperty("SessionId");
            if (sessionIdProp == null)
            {
                return;
            }
            var sessionId = sessionIdProp.GetValue(sessionInstance, null);
            if(sessionId == null)
            {
                return;
            }
            if (ProfilerInfrastructure.IsInitialized == false)
            {
                return;
            }
            ProfilerIntegration.PublishProfilerEvent(sessionId.ToString(), "HibernatingRhinos.Profiler.Session.Rename", newName, DateTime.Now, Level.Debug);
        }

        private static NHibernateLoggerType GetLoggerTypeBasedOnNHibernateAssembly()
        {
            var nhibernateAssembly = GetAssembly("NHibernate");
            // The internal-logger check comes first, so an assembly that passes it is treated as
            // NHibernate3InternalLogger even if it also references log4net.
            if(nhibernateAssembly.GetType("NHibernate.IInternalLogger") != null)
            {
                return NHibernateLoggerType.NHibernate3InternalLogger;
            }
            if(nhibernateAssembly.GetReferencedAssemblies().Any(referencedAssembly => referencedAssembly.Name == "log4net"))
            {
                return NHibernateLoggerType.Log4Net;
            }
            throw new InvalidOperationException(
                @"Could not find NHibernate IInternalLogger implementation, nor an NHibernate assembly referencing log4net.
You might be using an unsupported version of NHibernate, please contact the NHibernate Profiler support");
        }

        private static string GetAssemblyLocation(string assemblyName)
        {
            var assembly = GetAssembly(assemblyName);

            // Location is tried first. If no file exists there, the path from CodeBase is returned
            // whether or not it exists.
            var path = assembly.Location;
            if (System.IO.File.Exists(path))
            {
                return path;
            }

            path = new Uri(assembly.CodeBase).AbsolutePath;
            if (System.IO.File.Exists(path))
            {
                return path;
            }

            return path;
        }

        private static Assembly GetAssembly(string assemblyName)
        {
            Assembly assembly = null;
            Exception e = null;
            try
            {
                // Search order: assemblies already loaded in the AppDomain by simple name, then
                // the calling assembly's reference by full name, then a load by simple name alone.
                var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                var loaded = assemblies.FirstOrDefault(asm => asm.GetName().Name == assemblyName);
                if (loaded != null)
                    return loaded;
                var referencedAssemblies = Assembly.GetCallingAssembly().GetReferencedAssemblies();
                var reference = referencedAssemblies.FirstOrDefault(referencedName => referencedName.Name == assemblyName);
                assembly = Assembly.Load(reference != null ? reference.FullName : assemblyName);
            }
            catch (Exception ex)
            {
                e = ex;
            }

            // A load exception and a null result are both turned into InvalidOperationException,
            // with the caught exception, if any, kept as the inner one.
            if (assembly == null)
            {
                var message = string.Format(
    @"The profiler was unable to resolve the {0} assembly. If you have merged {0}, be sure to resolve the assembly using AppDomain.CurrentDomain.AssemblyResolve so the profiler can find it.",
                    assemblyName);

                throw new InvalidOperationException(message, e);
            }

            return assembly;
        }
    }
}
