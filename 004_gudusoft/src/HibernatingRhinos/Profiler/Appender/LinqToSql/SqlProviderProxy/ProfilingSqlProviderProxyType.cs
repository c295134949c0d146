/*
 * A TypeDelegator over ProfilingSqlProviderProxyHook whose UnderlyingSystemType answers
 * alternately with two types, tracked separately on each thread. On the first call a thread gets
 * the internal IProvider type, on the next the hook type, and then the cycle repeats.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    public class ProfilingSqlProviderProxyType : TypeDelegator
    {
        private static readonly Type underlyingType = typeof(ProfilingSqlProviderProxyHook);

        private static readonly Type providerType =
            typeof(DataContext).Assembly.GetType("System.Data.Linq.Provider.IProvider");

        [ThreadStatic]
        private static bool underlyingSystemTypeCalled;

        public ProfilingSqlProviderProxyType() : base(underlyingType)
        {
        }

        public override Type UnderlyingSystemType
        {
            get
            {
                // The flag is ThreadStatic, so each thread toggles its own copy. A thread's second
                // call resets the flag, which means its third call returns providerType again.
                if (underlyingSystemTypeCalled)
                {
                    underlyingSystemTypeCalled = false;
                    return underlyingType;
                }
                underlyingSystemTypeCalled = true;
                return providerType;
            }
        }
    }
}
