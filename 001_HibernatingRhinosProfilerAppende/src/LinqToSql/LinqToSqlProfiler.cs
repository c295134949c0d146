namespace HibernatingRhinos.Profiler.Appender.LinqToSql
{
	using System;
	using System.Collections.Generic;
	using System.Data.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Data.Linq.Mapping;
    using HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy;
	using Util;
	
	/// <summary>
    /// Helper for .Net 3.5's Linq To Sql
    /// </summary>
	public static class LinqToSqlProfiler
	{
        /// <summary>
        /// Each match ends a word and gets a space after it. For example, "NorthwindOrders" becomes
        /// "Northwind Orders", and "SQLServer" becomes "SQL Server".
        /// </summary>
        private static readonly Regex pascalCaseToWords = 
            new Regex(@"([a-z](?=[A-Z])|[A-Z](?=[A-Z][a-z]))", RegexOptions.Compiled);
		private static readonly ReaderWriterLockSlim linqToSqlAppendersLock = new ReaderWriterLockSlim();
		private static readonly Dictionary<string, LinqToSqlAppender> linqToSqlAppenders = new Dictionary<string, LinqToSqlAppender>();

        /// <summary>
        /// Initialize using default configuration
        /// </summary>
        public static void Initialize()
        {
            Initialize(new LinqToSqlAppenderConfiguration());
        }
        /// <summary>
        /// Initialize using the specified configuration
        /// </summary>
        /// <param name="configuration"></param>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Initialize(AppenderConfiguration configuration)
        {
            ProfilerInfrastructure.Initialize(configuration);
            SetupLinqToSqlIntegration();
        }

        /// <summary>
        /// Initialize offline profiling against a file.
        /// Use the <see cref="AppenderConfiguration.Disable"/> method
        /// to stop profiling.
        /// </summary>
        /// <param name="filename">Name of the file to use when offline profiling</param>
        public static void InitializeOfflineProfiling(string filename)
        {
            ProfilerInfrastructure.Initialize(new LinqToSqlAppenderConfiguration{FileToLogTo=filename});
            SetupLinqToSqlIntegration();
        }

	    private static void SetupLinqToSqlIntegration()
        {
            foreach (var assembly in (AppDomain.CurrentDomain.GetAssemblies()))
            {
                try
                {
                    // Assemblies whose types cannot be loaded are skipped, so one broken assembly
                    // does not stop the others from being prepared.
                    PrepareDataContexts(assembly.GetLoadableTypes());
                }
                catch (ReflectionTypeLoadException )
                {
                }
            }

            // Assemblies loaded later are prepared as they arrive. Exceptions here are not caught,
            // so they reach the loader's caller.
            AppDomain.CurrentDomain.AssemblyLoad +=
                (sender, args) =>
                    {
                        PrepareDataContexts(args.LoadedAssembly.GetLoadableTypes());
                    };
        }
		
        private static void PrepareDataContexts(IEnumerable<Type> types)
        {
            foreach (var typeInAssembly in types)
            {
                //code corresponding to VB.Net's TypeOf X Is Y
                if (IsDataContext(typeInAssembly))
                {
                    PrepareDataContext(typeInAssembly);
                }
            }
        }

        private static bool IsDataContext(Type x)
        {
			// This also matches DataContext itself, but that class does not declare mappingSource,
			// so the loop below finds nothing and stops.
			return typeof(DataContext).IsAssignableFrom(x);
        }
        private static void PrepareDataContext(Type dataContextType)
        {
            do
            {
                // A mappingSource field is looked for from the most derived type upward. Only the
                // first one found is used.
                var mapping = dataContextType.GetField("mappingSource", BindingFlags.Static | BindingFlags.NonPublic);
                if (mapping != null)
                {
                    var mappingSource = (MappingSource)mapping.GetValue(null);
                    SetupProfilingFor(dataContextType, mappingSource);
                    return;
                }
                dataContextType = dataContextType.BaseType;
            } while (dataContextType != typeof(DataContext) && dataContextType != typeof(object));
        }

        /// <summary>
        /// Sets up the profiling for the specified data context
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        public static void SetupProfilingFor<T>(MappingSource model)
        {
            SetupProfilingFor(typeof(T), model);
        }

        /// <summary>
        /// Sets up the profiling for the specified data context
        /// </summary>
        public static void SetupProfilingFor(Type dataContextType, MappingSource model)
        {
            // The model is cached per mapping source and context type, so changing its provider
            // type affects every later context of this type.
            var metaModel = (MetaModel)model.GetModel(dataContextType);
            var type = metaModel.GetType();
            var fieldInfo = type.GetField("providerType", BindingFlags.Instance | BindingFlags.NonPublic);
            // Linq to SQL builds the provider from this type, and the delegating type sends that
            // construction to the proxy hook.
            fieldInfo.SetValue(metaModel, new ProfilingSqlProviderProxyType());
        }

        /// <summary>
        /// Get the appender for the specified name
        /// </summary>
        /// <param name="name">Name.</param>
        /// <returns>Returns the appender for the specific string</returns>
        public static LinqToSqlAppender GetAppender(string name)
        {
            linqToSqlAppendersLock.EnterReadLock();
            try
            {
                LinqToSqlAppender appender;
                if (linqToSqlAppenders.TryGetValue(name, out appender))
                {
                    // Registration happens on every lookup that finds an existing appender, not
                    // only when a new one is created.
                    ProfilerIntegration.RegisterStatisticsSource(appender);
                    return appender;
                }
            }
            finally
            {
                linqToSqlAppendersLock.ExitReadLock();
            }
            linqToSqlAppendersLock.EnterWriteLock();
            try
            {
                LinqToSqlAppender appender;
                // The check is repeated because another thread may have added the appender between
                // releasing the read lock and taking the write lock.
                if (linqToSqlAppenders.TryGetValue(name, out appender))
                    return appender;
                // For example, "NorthwindDataContext" becomes "Northwind" before the word split,
                // while the dictionary key stays the full type name.
                var appenderName = name.Replace("DataContext", "");
                appenderName = pascalCaseToWords.Replace(appenderName, "$1 ");
                appender = new LinqToSqlAppender(appenderName);
                ProfilerIntegration.RegisterStatisticsSource(appender);
                linqToSqlAppenders[name] = appender;
                return appender;
            }
            finally
            {
                linqToSqlAppendersLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Rename the current session name in the profiler.
		/// Do nothing if the datacontext is null, or there is no active connection, or the connection
		/// isn't profiled
        ///</summary>
        public static void RenameDataContextInProfiler(DataContext dataContext, string newName)
        {
			if (dataContext == null)
				return;
			var profiledConnection = dataContext.Connection as ProfiledDataAccess.ProfiledConnection;
			if (profiledConnection == null)
				return;
            // The rename is sent for the connection id, so it applies to the session that the
            // proxy created for this context.
            ProfilerIntegration.PublishProfilerEvent(profiledConnection.ConnectionId.ToString(), "HibernatingRhinos.Profiler.Session.Rename",
                                                     newName, DateTime.Now, Level.Debug);
        }

		/// <summary>
		/// Reset all the statistics recorded by the profiler
		/// </summary>
		public static void ResetStatistics()
		{
            // This loop iterates without taking the appenders lock.
            foreach (var linqToSqlAppender in linqToSqlAppenders)
			{
                linqToSqlAppender.Value.ResetStatistics();
			}
		}

    }
}
