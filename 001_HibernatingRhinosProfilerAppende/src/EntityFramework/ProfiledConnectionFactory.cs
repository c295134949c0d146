using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
	/// <summary>
	/// Compiled at run time against Entity Framework 6. Wraps Entity Framework's default connection
	/// factory: each connection it makes comes back as a profiled connection of the profiled provider
	/// factory for that connection's provider.
	/// </summary>
	public class ProfiledConnectionFactory : IDbConnectionFactory
	{
		private readonly IDbConnectionFactory inner;

		public ProfiledConnectionFactory(IDbConnectionFactory inner)
		{
			this.inner = inner;
		}

		public DbConnection CreateConnection(string nameOrConnectionString)
		{
			var connection = inner.CreateConnection(nameOrConnectionString);
			if (connection == null || connection is ProfiledConnection)
				return connection;
			var factory = DbProviderFactories.GetFactory(connection);
			if (factory == null || ProfiledDbConfiguration.IsProfiled(factory))
				return connection;
			var profiledFactoryType = typeof(ProfiledDbProviderFactory<>).MakeGenericType(factory.GetType());
			var profiledFactory = (DbProviderFactory) profiledFactoryType.GetField("Instance", BindingFlags.Public | BindingFlags.Static).GetValue(null);
			var appender = (IDbAppender) profiledFactoryType.GetField("Appender", BindingFlags.Public | BindingFlags.Static).GetValue(null);
			return new ProfiledConnection(connection, appender, DbReaderWrappingMode.ProfiledDataReader, Guid.NewGuid(), profiledFactory);
		}
	}
}
