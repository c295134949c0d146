/*
 * Assembly names that the runtime compilation references for each supported SDK generation;
 * CompileIntegrationAssembly loads them one by one by name.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace HibernatingRhinos.Profiler.Appender.Cosmos.Integration
{
    internal static class CosmosReferences
    {
        /// <summary>
        /// Entries mix simple names, a full netstandard display name and the FullName of assemblies
        /// holding common types, so references come from the assemblies the running process
        /// resolves. A set collapses duplicates when two of those types share an assembly. V2 also
        /// lists the stream and task assemblies and System.IO and System.Threading.Tasks by name,
        /// and NotSupported has no entry.
        /// </summary>
        internal static Dictionary<CosmosApiVersion, HashSet<string>> Assemblies = new Dictionary<CosmosApiVersion, HashSet<string>>
        {
            [CosmosApiVersion.V3] = new HashSet<string>
            {
                "Microsoft.Azure.Cosmos.Core",
                "Microsoft.Azure.Cosmos.Serialization.HybridRow",
                "Microsoft.Azure.Cosmos.Client",
                "Microsoft.Azure.Cosmos.Direct",
                "netstandard",
                "netstandard, Version=2.0.0.0, Culture=neutral, PublicKeyToken=cc7b13ffcd2ddd51",
                "Newtonsoft.Json",
                typeof(HttpClient).Assembly.FullName,
                typeof(Enum).Assembly.FullName,
                typeof(HashSet<>).Assembly.FullName,
                typeof(MemoryPool<>).Assembly.FullName,
                typeof(Match).Assembly.FullName,
            },
            [CosmosApiVersion.V2] = new HashSet<string>
            {
                "Microsoft.Azure.DocumentDB.Core",
                "Microsoft.Azure.Documents.Client",
                "netstandard",
                "netstandard, Version=2.0.0.0, Culture=neutral, PublicKeyToken=cc7b13ffcd2ddd51",
                "Newtonsoft.Json",
                typeof(HttpClient).Assembly.FullName,
                typeof(Enum).Assembly.FullName,
                typeof(HashSet<>).Assembly.FullName,
                typeof(MemoryPool<>).Assembly.FullName,
                typeof(Match).Assembly.FullName,
                typeof(MemoryStream).Assembly.FullName,
                typeof(Task).Assembly.FullName,
                "System.IO",
                "System.Threading.Tasks"
            }
        };
    }
}
