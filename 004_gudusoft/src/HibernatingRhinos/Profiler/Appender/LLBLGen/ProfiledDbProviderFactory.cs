using System;
using System.Data.Common;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.LLBLGen
{
    /// <summary>
    /// Wrap a ProviderFactory to inject profiling to the API
    /// </summary>
    public class ProfiledDbProviderFactory<TConnectionFactory> : DbProviderFactory, IServiceProvider where TConnectionFactory : DbProviderFactory
    {
        /// <summary>
        /// The profiler source instance
        /// </summary>
        public static readonly LLBLGenAppender Appender = new LLBLGenAppender(typeof(TConnectionFactory).Name);

        /// <summary>
        /// The singleton instance of the profiler
        /// </summary>
        public static readonly ProfiledDbProviderFactory<TConnectionFactory> Instance = new ProfiledDbProviderFactory<TConnectionFactory>();

        /// <summary>
        /// The wrapped provider's own singleton. Every member not profiled here forwards to it.
        /// </summary>
        private readonly TConnectionFactory inner;

        /// <summary>
        /// Create a new instance, initializing the Appender
        /// </summary>
        public ProfiledDbProviderFactory()
        {
            // TConnectionFactory must expose a public static Instance field, as providers
            // registered with DbProviderFactories do. Without it, instanceField is null and
            // construction throws.
            var instanceField = typeof(TConnectionFactory).GetField("Instance", BindingFlags.Public | BindingFlags.Static);
            inner = (TConnectionFactory)instanceField.GetValue(null);
        }

        /// <summary>
        /// Indicates whether the specific System.Data.Common.DbProviderFactory supports the System.Data.Common.DbDataSourceEnumerator class.
        /// </summary>
        public override bool CanCreateDataSourceEnumerator
        {
            get { return inner.CanCreateDataSourceEnumerator; }
        }

        /// <summary>
        /// 	Returns a new instance of the provider's class that implements the System.Data.Common.DbCommandBuilder class.
        /// </summary>
        /// <returns>
        /// A new instance of System.Data.Common.DbCommandBuilder.
        /// </returns>
        public override DbCommandBuilder CreateCommandBuilder()
        {
            return inner.CreateCommandBuilder();
        }

        /// <summary>
        /// 	Returns a new instance of the provider's class that implements the System.Data.Common.DbCommand class.
        /// </summary>
        /// <returns>
        /// A new instance of System.Data.Common.DbCommand.
        /// </returns>
        public override DbCommand CreateCommand()
        {
            // Commands report to this provider's Appender. Builders, parameters and enumerators
            // are returned unwrapped.
            return new ProfiledCommand(inner.CreateCommand(),Appender, DbReaderWrappingMode.ProfiledDataReader);
        }

        /// <summary>
        /// 	Returns a new instance of the provider's class that implements the System.Data.Common.DbConnectionStringBuilder class.
        /// </summary>
        /// <returns>
        /// A new instance of System.Data.Common.DbConnectionStringBuilder.
        /// </returns>
        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return inner.CreateConnectionStringBuilder();
        }

        /// <summary>
        /// 	Returns a new instance of the provider's class that implements the System.Data.Common.DbDataAdapter class.
        /// </summary>
        /// <returns>
        /// A new instance of System.Data.Common.DbDataAdapter.
        /// </returns>
        public override DbDataAdapter CreateDataAdapter()
        {
            return new ProfiledDbDataAdapter(inner.CreateDataAdapter());
        }

        /// <summary>
        /// 	Returns a new instance of the provider's class that implements the System.Data.Common.DbDataSourceEnumerator class.
        /// </summary>
        /// <returns>
        /// A new System.Data.Common.DbDataSourceEnumerator instance.
        /// </returns>
        public override DbDataSourceEnumerator CreateDataSourceEnumerator()
        {
            return inner.CreateDataSourceEnumerator();
        }

        /// <summary>
        /// 	Returns a new instance of the provider's class that implements the System.Data.Common.DbParameter class.
        /// </summary>
        /// <returns>
        /// A new instance of System.Data.Common.DbParameter.
        /// </returns>
        public override DbParameter CreateParameter()
        {
            return inner.CreateParameter();
        }

        /// <summary>
        /// Returns a new instance of the provider's class that implements the System.Data.Common.DbConnection class.
        /// </summary>
        /// <returns>
        /// A new instance of System.Data.Common.DbConnection.
        /// </returns>
        public override DbConnection CreateConnection()
        {
            // A new Guid per connection becomes that connection's session id on the backend.
            return new ProfiledConnection(inner.CreateConnection(), Appender, DbReaderWrappingMode.ProfiledDataReader, Guid.NewGuid(), this);
        }
        
        public object GetService(Type serviceType)
        {
            // Asking for the wrapper's own type returns the inner factory, which gives callers a
            // way back to the real provider.
            if (serviceType == GetType())
                return inner;
            // Any other service request goes to the inner factory. It must implement
            // IServiceProvider, or the cast throws.
            return ((IServiceProvider)inner).GetService(serviceType);
        }
    }
}
