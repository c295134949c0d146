/*
 * Registers the ASP.NET Core HTTP context accessor on a service collection found by reflection,
 * then starts Cosmos client profiling. The entry point loads the dependency-injection abstractions
 * assembly and checks the services object against the IServiceCollection interface. It then loads
 * the ASP.NET Core HTTP assembly, finds AddHttpContextAccessor, invokes it, and only then calls
 * CosmosDBProfiler.Initialize. Both assembly lookups go through AssemblyHelper and throw
 * InvalidOperationException when it returns null, so every type here is resolved by name at run
 * time.
 */
using System;
using System.Linq;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender.Cosmos
{
    public static class CosmosDBProfilerExtensions
    {
        /// <summary>
        /// These names are matched exactly when looking up assemblies, types and methods; a
        /// mismatch makes GetType return null or the method search find nothing, and the caller
        /// then throws.
        /// </summary>
        private const string AddHttpContextAccessorMethodName = "AddHttpContextAccessor";
        private const string DependencyInjectionAbstractionsAssemblyName = "Microsoft.Extensions.DependencyInjection.Abstractions";
        private const string IServiceCollectionInterfaceName = "Microsoft.Extensions.DependencyInjection.IServiceCollection";
        private const string DependencyInjectionHttpServiceCollectionExtensionsTypeName = "Microsoft.Extensions.DependencyInjection.HttpServiceCollectionExtensions";
        private const string AspNetCoreHttpAssemblyName = "Microsoft.AspNetCore.Http";

        /// <summary>
        /// Initialize CosmosClient profiling agent.
        /// </summary>
        public static void UseCosmosDBProfiler(this object services, object cosmosClient, params Object[] cosmosClients)
        {
            var iServiceCollectionType = GetDependencyInjectionAbstractionAssembly().GetType(IServiceCollectionInterfaceName);
            if (iServiceCollectionType == null)
            {
                throw new InvalidOperationException($"Interface '{IServiceCollectionInterfaceName}' was not found");
            }

            // Because services is typed object, the interface check happens here at run time; a
            // wrong type throws ArgumentException before anything is registered.
            if (!iServiceCollectionType.IsInstanceOfType(services))
            {
                throw new ArgumentException($"Argument services needs to implement '{IServiceCollectionInterfaceName}' interface");
            }

            var httpServiceCollectionExtensionsClassType = GetAspNetCoreHttpAssembly().GetType(DependencyInjectionHttpServiceCollectionExtensionsTypeName);
            if (httpServiceCollectionExtensionsClassType == null)
            {
                throw new InvalidOperationException($"Could not found '{DependencyInjectionHttpServiceCollectionExtensionsTypeName}' extension class in '{AspNetCoreHttpAssemblyName}' assembly name.");
            }
            
            // Takes the first public static method with this name regardless of its parameters; if
            // overloads exist, whichever one GetMethods lists first is used.
            var addHttpContextAccessorMethodInfo = httpServiceCollectionExtensionsClassType.GetMethods(BindingFlags.Static | BindingFlags.Public)
                .FirstOrDefault(mi => mi.Name == AddHttpContextAccessorMethodName);
            if (addHttpContextAccessorMethodInfo == null)
            {
                throw new InvalidOperationException($"Could not find '{AddHttpContextAccessorMethodName}' in type '{DependencyInjectionHttpServiceCollectionExtensionsTypeName}'");
            }

            try
            {
                // The target is null because this is a static extension method; services is the
                // only argument, so a method with a different parameter count makes Invoke throw,
                // which is wrapped below.
                addHttpContextAccessorMethodInfo.Invoke(null, new object[] { services });
            }
            catch (Exception e)
            {
                // Wraps any failure, including the TargetInvocationException raised when the
                // invoked method itself throws, and keeps it as the inner exception.
                throw new InvalidOperationException($"Failed to call '{AddHttpContextAccessorMethodName}' extension method on provided services object", e);
            }

            // Reached only after registration succeeds; any earlier failure throws, so profiling
            // is not initialized.
            CosmosDBProfiler.Initialize(cosmosClient, cosmosClients);
        }

        /// <summary>
        /// Resolves the assembly holding HttpServiceCollectionExtensions and throws instead of
        /// returning null, so callers need no null check.
        /// </summary>
        private static Assembly GetAspNetCoreHttpAssembly()
        {
            var dependencyInjectionAssembly = AssemblyHelper.TryLoadAssemblyFromReferencedAssemblies(AspNetCoreHttpAssemblyName);
            if (dependencyInjectionAssembly == null)
            {
                throw new InvalidOperationException($"Could not load '{AspNetCoreHttpAssemblyName}' assembly which supposed to be available when running ASP.NET Core app");
            }
            return dependencyInjectionAssembly;
        }

        /// <summary>
        /// Same pattern for the assembly holding IServiceCollection.
        /// </summary>
        private static Assembly GetDependencyInjectionAbstractionAssembly()
        {
            var dependencyInjectionAssembly = AssemblyHelper.TryLoadAssemblyFromReferencedAssemblies(DependencyInjectionAbstractionsAssemblyName);
            if (dependencyInjectionAssembly == null)
            {
                throw new InvalidOperationException($"Could not load '{DependencyInjectionAbstractionsAssemblyName}' assembly which supposed to be available when running ASP.NET Core app");
            }
            return dependencyInjectionAssembly;
        }
    }
}
