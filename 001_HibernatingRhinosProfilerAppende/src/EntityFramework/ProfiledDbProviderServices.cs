using System;
using System.Collections.Generic;
using System.Data.Common;
#if NETCOREAPP2_1
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
#else
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
#endif
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
	/// <summary>
	/// Compiled at run time against the Entity Framework in use. Wraps a provider's services: command
	/// definitions come back as ProfiledDbCommandDefinition over the provider's own, so every command
	/// Entity Framework builds reports to the appender; everything else goes to the provider, with a
	/// profiled connection unwrapped to the provider's own connection first.
	/// </summary>
	public class ProfiledDbProviderServices : DbProviderServices
	{
		private readonly DbProviderServices inner;
		private readonly IDbAppender appender;

		public ProfiledDbProviderServices(DbProviderServices inner, IDbAppender appender)
		{
			this.inner = inner;
			this.appender = appender;
		}

		private static DbConnection Unwrap(DbConnection connection)
		{
			var profiledConnection = connection as ProfiledConnection;
			return profiledConnection != null ? profiledConnection.Inner : connection;
		}

		protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
		{
			return new ProfiledDbCommandDefinition(inner.CreateCommandDefinition(providerManifest, commandTree), appender);
		}

		public override DbCommandDefinition CreateCommandDefinition(DbCommand prototype)
		{
			var profiledCommand = prototype as ProfiledCommand;
			return new ProfiledDbCommandDefinition(inner.CreateCommandDefinition(profiledCommand != null ? profiledCommand.Inner : prototype), appender);
		}

		protected override string GetDbProviderManifestToken(DbConnection connection)
		{
			return inner.GetProviderManifestToken(Unwrap(connection));
		}

		protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
		{
			return inner.GetProviderManifest(manifestToken);
		}

		protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
		{
			return inner.CreateDatabaseScript(providerManifestToken, storeItemCollection);
		}

		protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
		{
			inner.CreateDatabase(Unwrap(connection), commandTimeout, storeItemCollection);
		}

		protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
		{
			return inner.DatabaseExists(Unwrap(connection), commandTimeout, storeItemCollection);
		}

		protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
		{
			inner.DeleteDatabase(Unwrap(connection), commandTimeout, storeItemCollection);
		}

#if NETCOREAPP2_1
		protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
		{
			inner.SetParameterValue(parameter, parameterType, value);
		}

		public override object GetService(Type type, object key)
		{
			return inner.GetService(type, key);
		}

		public override IEnumerable<object> GetServices(Type type, object key)
		{
			return inner.GetServices(type, key);
		}
#endif
	}
}
