/*
 * Static entry point that feeds Cosmos client traffic into one shared CosmosAppender.
 * StartCosmosProfiling creates that appender and registers it as a statistics source.
 * OnSendingRequest and OnReceivedResponse then forward every captured request and reply to it, so
 * they must not run before profiling has started, while appender is still null.
 * CompileIntegrationAssembly builds a hook type at runtime from embedded source files, compiled
 * against the SDK assemblies listed for one API version. Both public Initialize overloads end in
 * an InvalidOperationException.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.Cosmos.Integration;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender.Cosmos
{
    public class CosmosDBProfiler
    {
        private const string SdkV3AssemblyName = "Microsoft.Azure.Cosmos.Client";
        private const string SdkV2AssemblyNameNetCore = "Microsoft.Azure.DocumentDB.Core";
        private const string SdkV2AssemblyNameFullNet = "Microsoft.Azure.Documents.Client";

        private static bool initialized;
        private static CosmosAppender appender;

        /// <summary>
        /// Maps each known SDK assembly simple name to its API generation; both V2 names, the .NET
        /// Core and the full .NET Framework package, map to V2.
        /// </summary>
        private static readonly Dictionary<string, CosmosApiVersion> CosmosAssemblyNamesByVersion = new Dictionary<string, CosmosApiVersion>
        {
            [SdkV3AssemblyName] = CosmosApiVersion.V3,
            [SdkV2AssemblyNameNetCore] = CosmosApiVersion.V2,
            [SdkV2AssemblyNameFullNet] = CosmosApiVersion.V2,
        };

        public static void Initialize(object cosmosClient, params object[] cosmosClients)
        {
            // Supplies a default configuration and defers to the overload below.
            Initialize(new CosmosDBAppenderConfiguration(), cosmosClient, cosmosClients);
        }

        public static void Initialize(CosmosDBAppenderConfiguration configuration, object cosmosClient, params object[] cosmosClients)
        {
            throw new InvalidOperationException("Cosmos profiler isn't supported on .NET Framework 4.6. Please use newer .NET Framework version or .NET Core");
        }

        private static List<object> _cosmosClientEventHooks = new List<object>();
        private static ConcurrentDictionary<object, object> _profiledClients = new ConcurrentDictionary<object, object>();

        internal static void StartCosmosProfiling()
        {
            // Repeated calls return here, so only the first call creates and registers an
            // appender.
            if (initialized)
            {
                return;
            }

            appender = new CosmosAppender();
            ProfilerIntegration.RegisterStatisticsSource(appender);

            initialized = true;
        }

        private static Type CompileIntegrationAssembly (CosmosApiVersion version)
        {
            var filesToCompile = new List<string>
            {
                "CosmosClientEventHooks.cs",
                "Utils.cs",
                "BatchRequestPayloadReader.cs",
                "IgnoreAccessChecksTo.cs"
            };

            var referencedAssemblies = new List<Assembly>
            {
                typeof(CosmosDBProfiler).Assembly,
                typeof(object).GetTypeInfo().Assembly,
                typeof(Enumerable).GetTypeInfo().Assembly,
                typeof(System.Net.HttpStatusCode).Assembly,
                typeof(Uri).Assembly,
            };

            // Each dependency name for the version is loaded by name; one that fails to load is
            // skipped silently and left out of the references. A version with no entry, such as
            // NotSupported, makes this indexer throw KeyNotFoundException.
            foreach (var assemblyDependency in CosmosReferences.Assemblies[version])
            {
                try
                {
                    referencedAssemblies.Add(Assembly.Load(new AssemblyName(assemblyDependency)));
                }
                catch (Exception)
                {
                }
            }
            // The version name, e.g. "V3", goes in the third argument, and references are reduced
            // to their file locations in a set, so duplicates collapse; the hook type is then
            // fetched by full name from the result.
            return GenerateAssembly.CompileAssembly("HibernatingRhinos.Profiler.Appender.Cosmos.Integration.Compilation.",
                filesToCompile,
                new [] { version.ToString() },
                new HashSet<string>(referencedAssemblies.Select(x => x.Location)),
                "DynamicallyGenerated",
                null,
                true).GetType("HibernatingRhinos.Profiler.Appender.Cosmos.Integration.CosmosClientEventHooks");
        }

        /// <summary>
        /// This entry point is used from the client integration
        /// </summary>
        public static void OnSendingRequest(CosmosRequest request)
        {
            appender.OnSendingRequest(request);
        }

        public static void OnReceivedResponse(CosmosResponse response)
        {
            appender.OnReceivedResponse(response);
        }
    }
}
