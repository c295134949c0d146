using System;
using System.Data.Linq.SqlClient;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    /// <summary>
    /// A profiled sql provider that wraps a <see cref="System.Data.Linq.SqlClient.SqlProvider"/>
    /// </summary>
    public class ProfiledSqlProvider : SqlProvider
    {
        private readonly Guid connectionId;
        private readonly IDbAppender appender;

        /// <summary>
        /// Creates an instance of the proxy 
        /// </summary>
        /// <param name="connectionId">Id of the provider's connection</param>
        /// <param name="appender">Appender to report profiling information to</param>
        public ProfiledSqlProvider(Guid connectionId, IDbAppender appender)
        {
            // This id must match the one given to the profiled connection, so open and close
            // events are reported against the same session.
            this.connectionId = connectionId;
            this.appender = appender;
        }

        /// <summary>
        /// Fires out the ConnectionDisposed event as soon as the provider is disposed
        /// </summary>
        /// <param name="disposing">True if disposing, otherwise false</param>
        protected override void Dispose(bool disposing)
        {
            // Reports only on an explicit dispose. A finalizer pass would call the appender from
            // the finalizer thread after other objects may already be gone.
            if (disposing)
            {
                appender.ConnectionDisposed(connectionId);
            }
            // The base dispose runs after the report, so the close event is published before the
            // provider tears down its connection.
            base.Dispose(disposing);
        }
    }
}
