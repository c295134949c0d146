using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
	/// <summary>
	/// Compiled at run time against Entity Framework 6. Initialize hooks the loading of Entity
	/// Framework's configuration (it must run before the first context is used): provider factories
	/// come back as ProfiledDbProviderFactory, provider services as ProfiledDbProviderServices and the
	/// default connection factory as ProfiledConnectionFactory, each reporting to the appender of its
	/// provider.
	/// </summary>
	public static class ProfiledDbConfiguration
	{
		private static bool initialized;

		public static void Initialize()
		{
			if (initialized)
				return;
			initialized = true;
			DbConfiguration.Loaded += (sender, args) =>
			{
				args.ReplaceService<DbProviderFactory>((factory, key) => Profile(factory));
				args.ReplaceService<DbProviderServices>((services, key) =>
				{
					if (services == null || services is ProfiledDbProviderServices)
						return services;
					return new ProfiledDbProviderServices(services, AppenderFor(key as string));
				});
				args.ReplaceService<IDbConnectionFactory>((factory, key) =>
				{
					if (factory == null || factory is ProfiledConnectionFactory)
						return factory;
					return new ProfiledConnectionFactory(factory);
				});
			};
		}

		public static bool IsProfiled(DbProviderFactory factory)
		{
			var type = factory.GetType();
			return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ProfiledDbProviderFactory<>);
		}

		private static DbProviderFactory Profile(DbProviderFactory factory)
		{
			if (factory == null || IsProfiled(factory))
				return factory;
			var profiledFactoryType = typeof(ProfiledDbProviderFactory<>).MakeGenericType(factory.GetType());
			return (DbProviderFactory) profiledFactoryType.GetField("Instance", BindingFlags.Public | BindingFlags.Static).GetValue(null);
		}

		/// <summary>
		/// The appender of the profiled factory registered under the provider's invariant name, so a
		/// provider's commands and connections report to one appender; a provider without a registered
		/// factory gets an appender of its own.
		/// </summary>
		private static IDbAppender AppenderFor(string invariantName)
		{
			try
			{
				var factory = Profile(DbProviderFactories.GetFactory(invariantName));
				return (IDbAppender) factory.GetType().GetField("Appender", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
			}
			catch (ArgumentException)
			{
				var appender = new EntityFrameworkAppender(invariantName ?? typeof(DbProviderServices).Name);
				ProfilerIntegration.RegisterStatisticsSource(appender);
				return appender;
			}
		}
	}
}
