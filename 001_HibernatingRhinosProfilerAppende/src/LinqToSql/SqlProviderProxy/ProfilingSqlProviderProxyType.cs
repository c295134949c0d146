namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    using System;
    using System.Reflection;
    using System.Data.Linq.SqlClient;

    /// <summary>
    /// This type is a wrapper around an underlying system type. The only thing that we need from it is the hook proxy class and
    /// some magic. The class works like this:
    /// 
    /// 1. The constructor calls the base type initializer with the proxy type
    /// 2. It proxies all the work to the undelying type and only overrides the UnderlyingSystemType property
    /// 3. The underlying type returns the proxy to handle interpretion of communication for Initialize 
    /// method of the type underlying this system type.
    /// 4. The mechanism described above is possible only with the <see cref="HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy.InitializeProxyDefinitionAttribute"/>
    /// </summary>
    public class ProfilingSqlProviderProxyType : TypeDelegator
    {
        // proxy marking type
        private static readonly Type underlyingType = typeof(ProfilingSqlProviderProxyHook);

        // Linq2Sql type in the .NET framework
        private static readonly Type providerType = typeof(SqlProvider).Assembly.GetType("System.Data.Linq.Provider.IProvider");

        /// <summary>
        /// Creates a new instance of the ProfilingSqlProviderProxyType using the underlying proxy type mark
        /// </summary>
        public ProfilingSqlProviderProxyType() 
            : base(underlyingType)
        {
        }

        /// <summary>
        /// We know that the marker attribute is called for only once, this is why we need to track this state 
        /// every thread.
        /// </summary>
        [ThreadStatic]
        private static bool underlyingSystemTypeCalled;

        /// <summary>
        /// Replies to the GetType().UnderlyingSystemType with the IProvider.
        /// This method is called twice: first time on the Initialize in LinqToSqlProfiler and
        /// then in the HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy.InitializeProxyDefinitionAttribute
        /// to create a proxy.
        /// </summary>
        /// <value></value>
        public override Type UnderlyingSystemType
        {
            // The flag is per thread, so the two-call sequence must happen on the same thread
            // without another lookup in between.
            get
            {
                // second time
                if (underlyingSystemTypeCalled)
                {
                    // Resetting the flag lets the next context creation on this thread start again
                    // with the provider interface.
                    underlyingSystemTypeCalled = false;
                    return underlyingType;
                }

                // first time
                underlyingSystemTypeCalled = true;
                // The first query sees the provider interface, so the type is accepted as a
                // provider type.
                return providerType;
            }
        }
    }
}
