using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Sql;
using System.Diagnostics;
using System.Reflection;
#if NETCOREAPP2_1
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
#else
using System.Data.Metadata.Edm;
#endif
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
	using System;
	using System.Data.Common;
	using System.Reflection;
	using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;


	public class ProfiledDbProviderFactory<TConnectionFactory> : DbProviderFactory, IServiceProvider
		where TConnectionFactory : DbProviderFactory
	{
		#region Singleton Pattern

		/// <summary>
		/// One appender per wrapped factory type, named after that type, shared by every
		/// connection, command and provider services this factory creates.
		/// </summary>
		public static readonly IDbAppender Appender = new EntityFrameworkAppender(typeof (TConnectionFactory).Name);
		public static readonly ProfiledDbProviderFactory<TConnectionFactory> Instance =
			new ProfiledDbProviderFactory<TConnectionFactory>();

		private readonly TConnectionFactory inner;

		public ProfiledDbProviderFactory()
        {
			// The wrapped factory must expose a public static Instance field; if it does not,
			// GetField returns null and the type initializer fails when Instance is first touched.
			FieldInfo instance = typeof (TConnectionFactory).GetField("Instance", BindingFlags.Public | BindingFlags.Static);
			inner = (TConnectionFactory)instance.GetValue(null);
		}

		#endregion

		#region DbProviderFactory Members
		
        /// <summary>
        /// Really use Core
        /// </summary>
		public override bool CanCreateDataSourceEnumerator
		{
			get { return (inner).CanCreateDataSourceEnumerator; }
		}
		
        /// <summary>
        /// Really use Core
        /// </summary>
		public override DbCommandBuilder CreateCommandBuilder()
		{
			return (inner).CreateCommandBuilder();
		}

		/// <summary>
		/// Create a wrapped command.
		/// </summary>
		public override DbCommand CreateCommand()
		{
			return new ProfiledCommand((inner).CreateCommand(), Appender, DbReaderWrappingMode.ProfiledDataReader);
		}

		/// <summary>
		/// Really use Core
		/// </summary>
		public override DbConnectionStringBuilder CreateConnectionStringBuilder()
		{
			return (inner).CreateConnectionStringBuilder();
		}
		
        /// <summary>
        /// Create a wrapped data adapter.
        /// </summary>
		public override DbDataAdapter CreateDataAdapter()
		{
			return new ProfiledDbDataAdapter((inner).CreateDataAdapter());
		}

		/// <summary>
		/// Really use Core
		/// </summary>
		public override DbDataSourceEnumerator CreateDataSourceEnumerator()
		{
			return (inner).CreateDataSourceEnumerator();
		}

		/// <summary>
		/// Really use Core
		/// </summary>
		public override DbParameter CreateParameter()
		{
			return (inner).CreateParameter();
		}

        /// <summary>
        /// Create a wrapped connection using the same instance (delegated) provider and profiler instances
        /// as for this provider.
        /// </summary>
        public override DbConnection CreateConnection()
        {
			return new ProfiledConnection<TConnectionFactory>((inner).CreateConnection(), Appender,
			                                                  DbReaderWrappingMode.ProfiledDataReader, Guid.NewGuid(), this);
		}

		#endregion

		#region IServiceProvider Members

        /// <summary>
        /// Delegate to the instance provider.
        /// </summary>
		public object GetService(Type serviceType)
		{
			// Asking for this wrapper's own type returns the unwrapped factory.
			if (serviceType == GetType())
				return inner;
			// The wrapped factory must implement IServiceProvider, or this cast throws
			// InvalidCastException.
			var serviceProvider = (IServiceProvider) (inner);
			object service = serviceProvider.GetService(serviceType);

			var providerServices = service as DbProviderServices;
			// When SqlClient returns no provider services, they are read from the non-public
			// static Instance field of SqlProviderServices in System.Data.Entity; if the type or
			// field is absent the service is returned unchanged.
			if (providerServices == null && inner is System.Data.SqlClient.SqlClientFactory )
			{
				var providerServicesType = Type.GetType("System.Data.SqlClient.SqlProviderServices, System.Data.Entity");
				if (providerServicesType != null)
				{
					var instanceField = providerServicesType.GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static);
					if (instanceField != null)
					{
						providerServices = instanceField.GetValue(null) as DbProviderServices;
					}
				}
			}
			// Any provider services found are wrapped so Entity Framework's command definitions
			// also report through the appender.
			if (providerServices != null)
				return CreateProfiledDbProviderServices(providerServices, Appender);

			return service;
		}

		private object CreateProfiledDbProviderServices(DbProviderServices dbProviderServices, IDbAppender appender)
		{
			try
			{
				// The services wrapper is compiled at runtime from an embedded source file,
				// against the assemblies holding the Entity Framework metadata types, the ADO.NET
				// base classes and the profiler.
				var assembly = GenerateAssembly.CompileAssembly(new List<string>
				{
					@"HibernatingRhinos.Profiler.Appender.EntityFramework.ProfiledDbProviderServices.cs",
				}, new []{typeof(DataRecordInfo).Assembly.Location, typeof(DbConnection).Assembly.Location, typeof(EntityFrameworkProfiler).Assembly.Location}, "HibernatingRhinos.Profiler.Appender.EntityFramework.ProfiledDbProviderServices.dll");
				var profilerWrappedDbProviderServicesType = assembly.GetType("HibernatingRhinos.Profiler.Appender.EntityFramework.ProfiledDbProviderServices");
				// The compiled type needs a constructor taking the inner provider services and the
				// appender, in that order.
				return Activator.CreateInstance(profilerWrappedDbProviderServicesType, new object[] { dbProviderServices, appender});
			}
			catch (Exception e)
			{
				// Compilation or construction errors are traced and then rethrown unchanged.
				Trace.TraceError(e.ToString());
				throw;
			}
		}

		#endregion
	}
}
