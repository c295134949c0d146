/*
 * An empty context-bound type whose sole role is to carry InitializeProxyDefinition, so activating
 * it yields the initialization proxy.
 */
using System;
using System.Runtime.Remoting.Contexts;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    [InitializeProxyDefinition]
    public class ProfilingSqlProviderProxyHook : ContextBoundObject
    {
    }

}
