using System;
using System.Data.Common;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;


namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
	/// <summary>
	/// Stands in for a provider factory in the provider table; connections, commands and data
	/// adapters are wrapped for profiling, all other objects come straight from the wrapped
	/// factory.
	/// </summary>
	public class ProfiledDbProviderFactory<TConnectionFactory> : DbProviderFactory, IServiceProvider
		where TConnectionFactory : DbProviderFactory
	{
		/// <summary>
		/// Static per closed generic type, so each wrapped provider gets its own appender named
		/// after the provider factory type.
		/// </summary>
		public static readonly LLBLGenAppender Appender = new LLBLGenAppender(typeof(TConnectionFactory).Name);

		private readonly TConnectionFactory inner;

		public static readonly ProfiledDbProviderFactory<TConnectionFactory> Instance = new ProfiledDbProviderFactory<TConnectionFactory>();

		public ProfiledDbProviderFactory()
		{
			// Requires the wrapped factory to expose a public static Instance field, as provider
			// factories loaded from the provider table do.
			var field = typeof (TConnectionFactory).GetField("Instance", BindingFlags.Public | BindingFlags.Static);
			inner = (TConnectionFactory) field.GetValue(null);
		}

		/// <summary>
		/// Returns true of the inner connection factory can create a data source enumerator,
		/// false otherwise
		/// </summary>
		public override bool CanCreateDataSourceEnumerator
		{
			get { return this.inner.CanCreateDataSourceEnumerator; }
		}

		/// <summary>
		/// Returns a provider-specific implementation of the CommandBuilder class.
		/// </summary>
		/// <returns>
		/// A new <see cref="T:System.Data.Common.DbCommandBuilder"/> object.
		/// </returns>
		public override DbCommandBuilder CreateCommandBuilder()
		{
			return this.inner.CreateCommandBuilder();
		}

		/// <summary>
		/// Returns a provider-specific implementation of the Command class.
		/// </summary>
		public override DbCommand CreateCommand()
		{
			return new ProfiledCommand(inner.CreateCommand(), Appender, DbReaderWrappingMode.ProfiledDataReader);
		}

		/// <summary>
		/// Returns a provider-specific implementation of the ConnectionStringBuilder class.
		/// </summary>
		/// <returns>
		/// A new <see cref="T:System.Data.Common.DbConnectionStringBuilder"/> object.
		/// </returns>
		public override DbConnectionStringBuilder CreateConnectionStringBuilder()
		{
			return this.inner.CreateConnectionStringBuilder();
		}

		/// <summary>
		/// Returns a provider-specific implementation of the DataAdapter class.
		/// </summary>
		/// <returns>
		/// A new <see cref="T:System.Data.Common.DbDataAdapter"/> object.
		/// </returns>
		public override DbDataAdapter CreateDataAdapter()
		{
			return new ProfiledDbDataAdapter(inner.CreateDataAdapter());
		}

		/// <summary>
		/// Returns a provider-specific implementation of the DataSourceEnumerator class.
		/// </summary>
		/// <returns>
		/// A new <see cref="T:System.Data.Common.DbDataSourceEnumerator"/> object.
		/// </returns>
		public override DbDataSourceEnumerator CreateDataSourceEnumerator()
		{
			return this.inner.CreateDataSourceEnumerator();
		}

		/// <summary>
		/// Returns a provider-specific implementation of the Parameter class.
		/// </summary>
		/// <returns>
		/// A new <see cref="T:System.Data.Common.DbParameter"/> object.
		/// </returns>
		public override DbParameter CreateParameter()
		{
			return this.inner.CreateParameter();
		}

		/// <summary>
		/// Returns a provider-specific implementation of the Connection class.
		/// </summary>
		public override DbConnection CreateConnection()
		{
			// Each connection gets a new id so its events can be grouped in the profiler.
			return new ProfiledConnection(inner.CreateConnection(), Appender, DbReaderWrappingMode.ProfiledDataReader, Guid.NewGuid(), this);
		}

		public object GetService(Type serviceType)
		{
			// Asking for this wrapper's own type returns the wrapped factory, giving callers
			// access to the real provider.
			if (serviceType == GetType()) return inner;

			// The cast throws if the wrapped factory does not implement IServiceProvider.
			var serviceProvider = (IServiceProvider)inner;
			return serviceProvider.GetService(serviceType);
		}
	}
}
