using System;
using System.Data.Common;

namespace HibernatingRhinos.Profiler.Appender.ProfiledDataAccess
{
	/// <summary>
	/// A profiled <code>DbConnection</code>. Instance are ultimately obtained from a <code>ProfiledDataAccessFactory</code>.
	/// </summary>
	public class ProfiledConnection<TInnerProviderFactory> : ProfiledConnection where TInnerProviderFactory : DbProviderFactory
	{
		/// <summary>
		/// Constructor for creating the Profiled connection
		/// </summary>
		/// <param name="inner">The inner db provider connection.</param>
		/// <param name="appender">The DbAppender implementation.</param>
		/// <param name="wrapReaders">Boolean - wrap readers or not.</param>
		/// <param name="connectionId">The connection id of this connection.</param>
		/// <param name="providerFactory">The underlying inner db provider factory that the profiler is wrapping.</param>
		public ProfiledConnection(DbConnection inner, IDbAppender appender, DbReaderWrappingMode wrapReaders, Guid connectionId, DbProviderFactory providerFactory)
			: base(inner, appender, wrapReaders, connectionId, providerFactory)
		{
		}
	}
}
