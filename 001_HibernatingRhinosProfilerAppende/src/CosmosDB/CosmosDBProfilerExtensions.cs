/*
 * Hooks Cosmos DB profiling into an ASP.NET Core service collection that is passed in as a plain
 * object. At run time it finds the dependency-injection and ASP.NET Core HTTP assemblies and their
 * types by name, and checks that the argument implements IServiceCollection. It then invokes the
 * AddHttpContextAccessor extension on the argument through reflection, and only after that calls
 * CosmosDBProfiler.Initialize with the clients. Any missing assembly, type or method stops the
 * call with an exception before the profiler is initialized.
 */
using System;
using System.Linq;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB
{
    public static class CosmosDBProfilerExtensions
    {
        /// <summary>
        /// Types and members are named as strings and resolved at run time, so this assembly needs
        /// no compile-time reference to the ASP.NET Core packages.
        /// </summary>
        private const string AddHttpContextAccessorMethodName = "AddHttpContextAccessor";
        private const string DependencyInjectionAbstractionsAssemblyName = "Microsoft.Extensions.DependencyInjection.Abstractions";
        private const string IServiceCollectionInterfaceName = "Microsoft.Extensions.DependencyInjection.IServiceCollection";
        private const string DependencyInjectionHttpServiceCollectionExtensionsTypeName = "Microsoft.Extensions.DependencyInjection.HttpServiceCollectionExtensions";
        private const string AspNetCoreHttpAssemblyName = "Microsoft.AspNetCore.Http";

        public static void UseCosmosDBProfiler(this object services, object cosmosClient)
        {
            UseCosmosDBProfiler(services, new[] { cosmosClient });
        }

        public static void UseCosmosDBProfiler(this object services, object[] cosmosClients)
        {
            var dependencyInjectionAbstractionAssembly = GetDependencyInjectionAbstractionAssembly();
            var iServiceCollectionType = dependencyInjectionAbstractionAssembly.GetType(IServiceCollectionInterfaceName);
            if (iServiceCollectionType == null)
                throw new InvalidOperationException(
                    $"Interface '{IServiceCollectionInterfaceName}' was not found");

            // Checked before the HTTP assembly is loaded, so a wrong argument fails with
            // ArgumentException whatever else is missing.
            if (!iServiceCollectionType.IsInstanceOfType(services))
                throw new ArgumentException(
                    $"Argument {nameof(services)} needs to implement '{IServiceCollectionInterfaceName}' interface");

            var aspNetCoreHttpAssembly = GetAspNetCoreHttpAssembly();
            var httpServiceCollectionExtensionsType = aspNetCoreHttpAssembly.GetType(
                DependencyInjectionHttpServiceCollectionExtensionsTypeName);
            if (httpServiceCollectionExtensionsType == null)
                throw new InvalidOperationException(
                    $"Could not found '{DependencyInjectionHttpServiceCollectionExtensionsTypeName}' extension class in '{AspNetCoreHttpAssemblyName}' assembly name.");

            // Takes the first public static method with that name, whatever its parameters. Invoke
            // below passes only services, so a match that needs other arguments throws and is
            // reported through the catch.
            var methodInfo = httpServiceCollectionExtensionsType
                .GetMethods(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(mi =>
                    mi.Name == AddHttpContextAccessorMethodName);
            if (methodInfo == null)
                throw new InvalidOperationException($"Could not find '{AddHttpContextAccessorMethodName}' in type '{DependencyInjectionHttpServiceCollectionExtensionsTypeName}'");

            try
            {
                // A static extension method is invoked with a null target and the extended object
                // as its first argument.
                methodInfo.Invoke(null, new[] {services});
            }
            catch (Exception e)
            {
                // Exceptions thrown inside the method arrive wrapped by reflection, and are
                // wrapped again here with the original as the inner exception.
                throw new InvalidOperationException($"Failed to call '{AddHttpContextAccessorMethodName}' extension method on provided {nameof(services)} object", e);
            }
            // Uses the default configuration, through the overload that takes none.
            CosmosDBProfiler.Initialize(cosmosClients);
        }

        private static Assembly GetAspNetCoreHttpAssembly()
        {
            var assembly = AssemblyHelper.TryLoadAssemblyFromReferencedAssemblies(AspNetCoreHttpAssemblyName);
            if (assembly == null)
                throw new InvalidOperationException(
                    $"Could not load '{AspNetCoreHttpAssemblyName}' assembly which supposed to be available when running ASP.NET Core app");
            return assembly;
        }

        private static Assembly GetDependencyInjectionAbstractionAssembly()
        {
            var assembly =
                AssemblyHelper.TryLoadAssemblyFromReferencedAssemblies(DependencyInjectionAbstractionsAssemblyName);
            if (assembly == null)
                throw new InvalidOperationException(
                    $"Could not load '{DependencyInjectionAbstractionsAssemblyName}' assembly which supposed to be available when running ASP.NET Core app");
            return assembly;
        }
    }
}
