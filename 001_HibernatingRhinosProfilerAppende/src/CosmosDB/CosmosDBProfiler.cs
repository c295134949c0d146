/*
 * Attaches profiling to Cosmos DB client objects of SDK v2 or v3 without a compile-time reference
 * to either SDK. Initialize finds out which SDK assembly each client's type comes from and
 * compiles an integration assembly for that SDK with version-dependent feature flags. It then
 * constructs that assembly's CosmosClientEventHooks type around the client. The public static
 * OnSendingRequest and OnReceivedResponse forward events to the single CosmosAppender, which Start
 * and Stop create and drop along with its statistics registration.
 */
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using HibernatingRhinos.Profiler.Appender.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB
{
    public class CosmosDBProfiler
    {
        /// <summary>
        /// Set by StartCosmosDBProfiling and cleared by StopCosmosDBProfiling, so a repeated start
        /// keeps the existing appender.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Maps each SDK assembly name to its API version. The names are constants, so this
        /// initializer can use them even though they are declared below it.
        /// </summary>
        private static readonly Dictionary<string, CosmosApiVersion> CosmosAssemblyNamesByVersion = new Dictionary<string, CosmosApiVersion>()
        {
            { SdkV3AssemblyName, CosmosApiVersion.V3 },
            { SdkV2AssemblyNameNetCore, CosmosApiVersion.V2 },
            { SdkV2AssemblyNameFullNet, CosmosApiVersion.V2 }
        };
        private const string SdkV3AssemblyName = "Microsoft.Azure.Cosmos.Client";
        private const string SdkV2AssemblyNameNetCore = "Microsoft.Azure.DocumentDB.Core";
        private const string SdkV2AssemblyNameFullNet = "Microsoft.Azure.Documents.Client";
        private static CosmosAppender appender;
        /// <summary>
        /// Holds every hook object created by Initialize; no code here removes entries.
        /// </summary>
        private static List<object> _cosmosClientEventHooks = new List<object>();
        /// <summary>
        /// Used as a set of clients already hooked; every value is null and only the keys matter.
        /// </summary>
        private static ConcurrentDictionary<object, object> _profiledClients = new ConcurrentDictionary<object, object>();

        public static void Initialize(object cosmosClient)
        {
            Initialize(new CosmosDBAppenderConfiguration(), new[] { cosmosClient });
        }

        public static void Initialize(object[] cosmosClients)
        {
            Initialize(new CosmosDBAppenderConfiguration(), cosmosClients);
        }

        public static void Initialize(CosmosDBAppenderConfiguration configuration, object cosmosClient)
        {
            Initialize(configuration, new[] { cosmosClient });
        }
        public static void Initialize(CosmosDBAppenderConfiguration configuration, object[] cosmosClients)
        {
            foreach (var cosmosClient in cosmosClients)
            {
                // A client passed again, in the same array or in a later call, is skipped so that
                // it does not get a second hook.
                if (_profiledClients.ContainsKey(cosmosClient))
                    continue;

                var cosmosApiVersion = CosmosApiVersion.NotSupported;
                var features = new List<string>();
                var clientAssembly = Assembly.GetAssembly(cosmosClient.GetType());
                foreach (var kvp in CosmosAssemblyNamesByVersion)
                {
                    var apiVersion = kvp.Value;
                    var assemblyName = kvp.Key;
                    try
                    {
                        // A loaded SDK assembly counts only if it is the very assembly the
                        // client's type lives in. An SDK that cannot be found throws
                        // FileNotFoundException, and the loop moves on to the next name.
                        var sdkAssembly = Assembly.Load(assemblyName);
                        if (sdkAssembly != clientAssembly)
                            continue;

                        cosmosApiVersion = apiVersion;

                        var assemblyVersion = sdkAssembly.GetName().Version;
                        // Feature flags by v3 minor version: 3.10 gives
                        // DIAGNOSTICS_CONTEXT_STATISTICS only, 3.14 gives it and
                        // COSMOS_HTTP_CLIENT, 3.20 gives only COSMOS_HTTP_CLIENT, and 3.25 gives
                        // COSMOS_HTTP_CLIENT with INITIALIZATION_FUNCTION_FACTORY.
                        if (assemblyVersion.Major == 3)
                        {
                            if (assemblyVersion.Minor >= 7 && assemblyVersion.Minor <= 16)
                                features.Add("DIAGNOSTICS_CONTEXT_STATISTICS");
                            if (assemblyVersion.Minor >= 13)
                                features.Add("COSMOS_HTTP_CLIENT");
                            if (assemblyVersion.Minor >= 25)
                                features.Add("INITIALIZATION_FUNCTION_FACTORY");
                        }
                        // A major version above 3 escapes the catch, since only
                        // FileNotFoundException is caught, and aborts Initialize.
                        if (assemblyVersion.Major > 3)
                            throw new InvalidOperationException("Unsupported CosmosDB SDK version.");

                        break;
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                        // the assembly is not loaded
                    }
                }
                // Reached when the client's type comes from none of the known SDK assemblies.
                // Clients earlier in the array keep their hooks, and the infrastructure start
                // below is skipped.
                if (cosmosApiVersion == CosmosApiVersion.NotSupported)
                {
                    throw new InvalidOperationException("Unsupported CosmosDB SDK version.");
                }

                var type = CompileIntegrationAssembly(cosmosApiVersion, features);
                // The generated hook type needs a constructor that takes the client as its single
                // argument.
                var cosmosClientEventHook = Activator.CreateInstance(type, new[] { cosmosClient });
                _cosmosClientEventHooks.Add(cosmosClientEventHook);
                _profiledClients.TryAdd(cosmosClient, default);
            }

            // Runs even for an empty array; StartCosmosDBProfiling returns early if an appender is
            // already live.
            ProfilerInfrastructure.Initialize(configuration);
            StartCosmosDBProfiling();
        }

        internal static void StartCosmosDBProfiling()
        {
            if (initialized)
                return;

            appender = new CosmosAppender();
            ProfilerIntegration.RegisterStatisticsSource(appender);
            initialized = true;
        }

        internal static void StopCosmosDBProfiling()
        {
            ProfilerIntegration.UnregisterStatisticsSource(appender);
            appender = null;
            initialized = false;
        }

        /// <summary>
        /// Passes a resource-name prefix, four source file names, the version name plus feature
        /// flags with duplicates removed, and the file locations of the reference assemblies. It
        /// then takes the CosmosClientEventHooks type from the result.
        /// </summary>
        private static Type CompileIntegrationAssembly(CosmosApiVersion version, List<string> featureFlags) => GenerateAssembly.CompileAssembly(
            "HibernatingRhinos.Profiler.Appender.CosmosDB.Integration.Compilation.",
            new List<string>()
            {
                "CosmosClientEventHooks.cs",
                "Utils.cs",
                "BatchRequestPayloadReader.cs",
                "IgnoreAccessChecksTo.cs",
            },
            new[] { version.ToString() }.Union(featureFlags).ToArray(),
            new HashSet<string>(new List<Assembly>()
            {
                typeof(CosmosDBProfiler).Assembly,
                typeof(object).GetTypeInfo().Assembly,
                typeof(System.Linq.Enumerable).GetTypeInfo().Assembly,
                typeof(System.Net.HttpStatusCode).Assembly,
                typeof(System.Uri).Assembly,
            }.Union(CosmosReferences.Assemblies[version].Select(x =>
            {
                // Reference names that cannot be loaded on this runtime become null and are
                // filtered out. The HashSet keeps each remaining location once.
                try
                {
                    return Assembly.Load(new AssemblyName(x));
                }
                catch (Exception)
                {
                    return null;
                }
            })).Where(x => x != null)
            .Select(x => x.Location)),
            "DynamicallyGenerated",
            null, true
        ).GetType("HibernatingRhinos.Profiler.Appender.CosmosDB.Integration.CosmosClientEventHooks");

        // public for auto-generated event handling code to access appender
        public static void OnSendingRequest(CosmosRequest request)
        {
            // Relies on profiling having been started, since StopCosmosDBProfiling sets appender
            // to null.
            appender.OnSendingRequest(request);
        }

        // public for auto-generated event handling code to access appender
        public static void OnReceivedResponse(CosmosResponse response)
        {
            appender.OnReceivedResponse(response);
        }

        /// <summary>
        /// Synchronized on a static method locks on the type, so concurrent Shutdown calls run one
        /// at a time. The appender is unregistered before the infrastructure shuts down.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Shutdown()
        {
            StopCosmosDBProfiling();
            ProfilerInfrastructure.Shutdown();
        }

        public static class Security
        {
            public static bool DisableAzureStorageChannel
            {
                set { ProfilerInfrastructure.Security.DisableAzureStorageChannel = value; }
            }
        }
    }
}
