/*
 * Decorates an existing ADO.NET provider factory, taken from its public static Instance field, so
 * the connections, commands and data adapters it creates are wrapped for profiling, while the
 * other objects it creates pass through unchanged. Each generic instantiation shares one appender,
 * named after the wrapped factory type. Requests for provider services return the wrapped
 * factory's services, or the SqlProviderServices singleton for SqlClient, wrapped in a profiled
 * services type built at run time.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
	public class ProfiledDbProviderFactory<TConnectionFactory> : DbProviderFactory, IServiceProvider where TConnectionFactory : DbProviderFactory
	{
		/// <summary>
		/// Static initializers run in textual order, so the appender exists before Instance is
		/// constructed.
		/// </summary>
		public static readonly HibernatingRhinos.Profiler.Appender.ProfiledDataAccess.IDbAppender Appender = new EntityFrameworkAppender(typeof(TConnectionFactory).Name);

		public static readonly ProfiledDbProviderFactory<TConnectionFactory> Instance = new ProfiledDbProviderFactory<TConnectionFactory>();

		private readonly TConnectionFactory inner;

		public ProfiledDbProviderFactory()
		{
			// If the factory type has no public static Instance field, instanceField is null and
			// GetValue throws.
			var instanceField = typeof (TConnectionFactory).GetField("Instance", BindingFlags.Public | BindingFlags.Static);
			inner = (TConnectionFactory) instanceField.GetValue(null);
		}

		public override bool CanCreateDataSourceEnumerator 
		{
			get { return inner.CanCreateDataSourceEnumerator; }
		}

		public override DbCommandBuilder CreateCommandBuilder()
		{
			return inner.CreateCommandBuilder();
		}

		public override DbCommand CreateCommand()
		{
			return new ProfiledCommand(inner.CreateCommand(), Appender, DbReaderWrappingMode.ProfiledDataReader);
		}

		public override DbConnectionStringBuilder CreateConnectionStringBuilder()
		{
			return inner.CreateConnectionStringBuilder();
		}

		public override DbDataAdapter CreateDataAdapter()
		{
			return new ProfiledDbDataAdapter(inner.CreateDataAdapter());
		}

		public override DbDataSourceEnumerator CreateDataSourceEnumerator()
		{
			return inner.CreateDataSourceEnumerator();
		}

		public override DbParameter CreateParameter()
		{
			return inner.CreateParameter();
		}

		public override DbConnection CreateConnection()
		{
			// Each connection gets a fresh Guid and a back-reference to this factory.
			return new ProfiledConnection(inner.CreateConnection(), Appender, DbReaderWrappingMode.ProfiledDataReader, Guid.NewGuid(), this);
		}

		public object GetService(Type serviceType)
		{
			// A request for this wrapper's own type returns the wrapped factory, which lets
			// callers reach the real provider.
			if (serviceType == GetType())
				return inner;
			var serviceProvider = (IServiceProvider)inner;
			var result = serviceProvider.GetService(serviceType);
			var providerServices = result as DbProviderServices;
			// SqlClientFactory may return no DbProviderServices, so when System.Data.Entity can be
			// loaded, its SqlProviderServices singleton is read from that type's non-public static
			// Instance field.
			if (providerServices == null && inner is System.Data.SqlClient.SqlClientFactory)
			{
				var type = Type.GetType("System.Data.SqlClient.SqlProviderServices, System.Data.Entity");
				if (type != null)
				{
					var instanceField = type.GetField("Instance", BindingFlags.Static | BindingFlags.NonPublic);
					if (instanceField != null)
					{
						providerServices = instanceField.GetValue(null) as DbProviderServices;
					}
				}
			}
			// Results that are not provider services are returned unwrapped.
			if (providerServices != null)
				return CreateProfiledDbProviderServices(providerServices, Appender);
			return result;
		}

		private object CreateProfiledDbProviderServices(DbProviderServices dbProviderServices, IDbAppender appender)
		{
			try
			{
				var assembly = GenerateAssembly.CompileAssembly(new List<string>
				{
					"HibernatingRhinos.Profiler.Appender.EntityFramework.ProfiledDbProviderServices.cs"
				}, new[]
				{
					typeof (DataRecordInfo).Assembly.Location,
					typeof (DbConnection).Assembly.Location,
					typeof (EntityFrameworkProfiler).Assembly.Location
				}, "HibernatingRhinos.Profiler.Appender.EntityFramework.ProfiledDbProviderServices.dll");

				// The generated type is constructed with the real services and the appender as its
				// constructor arguments.
				var instance = Activator.CreateInstance(assembly.GetType("HibernatingRhinos.Profiler.Appender.EntityFramework.ProfiledDbProviderServices"), dbProviderServices, appender);
				return instance;
			}
			catch (Exception ex)
			{
				// The error is logged through Trace, then rethrown with its original stack.
				System.Diagnostics.Trace.TraceError(ex.ToString());
				throw;
			}
		}
	}
}
