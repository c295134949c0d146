/*
 * Ties a profiled connection to Entity Framework: the constructor passes the inner DbConnection,
 * appender, reader-wrapping mode, connection id and provider factory unchanged to
 * ProfiledConnection.
 */
using System;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    using System.Data.Common;

    using ProfiledDataAccess;

    public class EntityFrameworkProfiledConnection<Tag> : ProfiledConnection
    {
        public EntityFrameworkProfiledConnection(DbConnection inner, IDbAppender appender, DbReaderWrappingMode wrapReaders, Guid connectionId, DbProviderFactory providerFactory)
            : base(inner, appender, wrapReaders, connectionId, providerFactory)
        {
        }
    }
}
