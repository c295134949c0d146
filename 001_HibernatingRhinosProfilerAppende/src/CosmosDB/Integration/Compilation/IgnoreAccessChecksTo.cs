// Compiled at run time with the hooks (CosmosDBProfiler.CompileIntegrationAssembly), not into the appender.
// Lets the generated assembly reach the Cosmos DB SDK's internal types where the runtime honours the attribute;
// the hooks themselves reach the SDK's internals through reflection (Utils), which works without it.
using System;

#if V3
[assembly: System.Runtime.CompilerServices.IgnoresAccessChecksTo("Microsoft.Azure.Cosmos.Client")]
[assembly: System.Runtime.CompilerServices.IgnoresAccessChecksTo("Microsoft.Azure.Cosmos.Direct")]
[assembly: System.Runtime.CompilerServices.IgnoresAccessChecksTo("Microsoft.Azure.Cosmos.Serialization.HybridRow")]
#endif
#if V2
[assembly: System.Runtime.CompilerServices.IgnoresAccessChecksTo("Microsoft.Azure.DocumentDB.Core")]
[assembly: System.Runtime.CompilerServices.IgnoresAccessChecksTo("Microsoft.Azure.Documents.Client")]
#endif

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class IgnoresAccessChecksToAttribute : Attribute
    {
        public IgnoresAccessChecksToAttribute(string assemblyName)
        {
            AssemblyName = assemblyName;
        }

        public string AssemblyName { get; private set; }
    }
}
