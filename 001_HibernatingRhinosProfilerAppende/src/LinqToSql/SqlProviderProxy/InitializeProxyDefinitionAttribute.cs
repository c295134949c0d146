namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    using System;
    using System.Security.Permissions;
    using System.Runtime.Remoting.Proxies;

    /// <summary>
    /// The class handle the initialization of the profiling proxy for the <see cref="HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy.ProfilingSqlProviderProxyHook"/> class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.Infrastructure)]
    public class InitializeProxyDefinitionAttribute : ProxyAttribute
    {
        /// <summary>
        /// Create an instance of the profiling proxy over the class we want to interpretion messages for
        /// the constructor and the Initialize methods that we are interested about.
        /// </summary>
        public override MarshalByRefObject CreateInstance(Type serverType)
        {
            // Every proxied class gets a fresh initialization proxy, so each provider instance is
            // intercepted separately. The server type is not consulted; the proxy always masks the
            // internal provider interface.
            var proxy = new ProfilingSqlProviderProxyHookInitializationProxy();
            // The caller receives the transparent proxy rather than a real object, so the
            // constructor and later calls go through Invoke.
            return (MarshalByRefObject) proxy.GetTransparentProxy();
        }
    }
}
