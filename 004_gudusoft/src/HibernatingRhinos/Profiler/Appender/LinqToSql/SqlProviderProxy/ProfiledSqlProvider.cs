/*
 * A SqlProvider that keeps the connection id and appender it was given. When disposed explicitly,
 * it reports the data context as closed before the base class releases its resources.
 */
using System;
using System.Data.Common;
using System.Data.Linq.SqlClient;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.LinqToSql.SqlProviderProxy
{
    public class ProfiledSqlProvider : SqlProvider
    {
        private readonly Guid connectionId;
        private readonly IDbAppender appender;

        public ProfiledSqlProvider(Guid connectionId, IDbAppender appender)
        {
            this.connectionId = connectionId;
            this.appender = appender;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the explicit-dispose path reports; a Dispose(false) call skips the appender.
            if (disposing)
            {
                appender.ConnectionDisposed(connectionId);
            }
            base.Dispose(disposing);
        }
    }
}
