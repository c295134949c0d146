/*
 * Specializes the generic profiling provider factory for SqlClientFactory and exposes one shared
 * instance.
 */
using HibernatingRhinos.Profiler.Appender.EntityFramework;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework.NonGenericTypes
{
    using System.Data.SqlClient;

    public class ProfiledSqlClientFactory : ProfiledDbProviderFactory<SqlClientFactory>
    {
        #region Singelton

        public ProfiledSqlClientFactory() : base(){}
        /// <summary>
        /// Built during type initialization; the public constructor still permits further
        /// instances.
        /// </summary>
        public static readonly ProfiledSqlClientFactory Instance = new ProfiledSqlClientFactory();

        #endregion
    }
}
