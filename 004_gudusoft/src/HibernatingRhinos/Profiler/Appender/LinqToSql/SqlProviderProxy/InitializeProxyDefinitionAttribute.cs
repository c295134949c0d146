/*
 * When the runtime activates a context-bound class marked with this attribute, CreateInstance
 * returns no real instance. It returns the transparent proxy of a new
 * ProfilingSqlProviderProxyHookInitializationProxy, so calls on the created object reach that
 * proxy's Invoke.
 */
using System;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Proxies;
using System.Security.Permissions;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    [AttributeUsage(AttributeTargets.Class)]
    [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.Infrastructure)]
    public class InitializeProxyDefinitionAttribute : ProxyAttribute
    {
        public override MarshalByRefObject CreateInstance(Type serverType)
        {
            var realProxy = new ProfilingSqlProviderProxyHookInitializationProxy();
            return (MarshalByRefObject)realProxy.GetTransparentProxy();
        }
    }
}
