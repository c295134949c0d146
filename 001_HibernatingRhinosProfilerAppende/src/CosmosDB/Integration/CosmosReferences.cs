/*
 * Lists, for each SDK API version, the assembly names that CosmosDBProfiler loads to build
 * references for the integration assembly it compiles. Names that fail to load there are skipped,
 * so an entry need not exist on every runtime.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    // Should only be used for compilation
    static class CosmosReferences
    {
        /// <summary>
        /// Entries mix simple names, one full netstandard identity, and FullName strings taken from
        /// the running framework's own types. In a HashSet, two typeof lookups that land in the
        /// same assembly give equal strings and collapse to one. V2 lists both DocumentDB client
        /// names, since CosmosDBProfiler maps either one to V2.
        /// </summary>
        internal static Dictionary<CosmosApiVersion, HashSet<string>> Assemblies = new Dictionary<
            CosmosApiVersion, HashSet<string>>()
        { 
            {
                CosmosApiVersion.V3,
                new HashSet<String>()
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

                    typeof(HashSet<object>).Assembly.FullName,
                    typeof(MemoryPool<>).Assembly.FullName,
                    typeof(Match).Assembly.FullName,
                    "System.Threading.Tasks.Extensions",
                }
            },
            {
                CosmosApiVersion.V2,
                new HashSet<String>()
                {
                    "Microsoft.Azure.DocumentDB.Core",
                    "Microsoft.Azure.Documents.Client",
                    "netstandard",
                    "netstandard, Version=2.0.0.0, Culture=neutral, PublicKeyToken=cc7b13ffcd2ddd51",

                    "Newtonsoft.Json",
                    typeof(HttpClient).Assembly.FullName,
                    typeof(Enum).Assembly.FullName,

                    typeof(HashSet<object>).Assembly.FullName,
                    typeof(MemoryPool<>).Assembly.FullName,
                    typeof(Match).Assembly.FullName,
                    typeof(MemoryStream).Assembly.FullName,
                    typeof(Task).Assembly.FullName,
                    "System.IO",
                    "System.Threading.Tasks",
                }
            },
        };
    }
}
