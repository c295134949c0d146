/*
 * Generic subclass that passes its connection, appender, connection id and provider factory
 * straight to the non-generic ProfiledConnection base; its body never uses the type parameter.
 */
using System.Data.Common;

namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
    public class ProfiledConnection<TInnerProviderFactory> : ProfiledConnection
        where TInnerProviderFactory : DbProviderFactory
    {
        public ProfiledConnection(DbConnection inner, IDbAppender appender, System.Guid connectionId, DbProviderFactory providerFactory) : base(inner, appender, connectionId, providerFactory)
        {
        }
    }
}
