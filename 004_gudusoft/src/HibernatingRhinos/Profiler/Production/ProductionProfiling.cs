/*
 * Embeds the profiler in a running application. It validates the license and creates the shared
 * ClientService. It then registers the backend, static-file and policy routes, with a resolver
 * supplying that service, and starts the backend in production mode. One Initialize overload opens
 * its own self-hosted HTTP server; the other adds the routes to a configuration the caller passes
 * in. The service and server are held statically, so Shutdown tears down whatever Initialize
 * created.
 */
using System;
using System.Web.Http;
using System.Web.Http.Dependencies;
using System.Web.Http.SelfHost;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.Services;
using HibernatingRhinos.Profiler.Production.Extensions;
using Rhino.Licensing;

namespace HibernatingRhinos.Profiler.Production
{
	public static partial class ProductionProfiling
	{
		static HttpSelfHostServer server;
		static ClientService clientService;

		/// <summary>
		/// The server is opened before the backend is started, so a failure to listen ends
		/// Initialize before the backend starts. Open failures arrive wrapped in an
		/// AggregateException and are rethrown with the inner cause when there is exactly one.
		/// </summary>
		public static void Initialize(string license)
		{
			InitializeInternal(license);

			var configuration = new HttpSelfHostConfiguration("http://localhost:17560");
			
			ConfigureServer(configuration);
			
			server = new HttpSelfHostServer(configuration);
			try
			{
				server.OpenAsync().Wait();
			}
			catch (AggregateException e)
			{
				throw new InvalidOperationException("Could not start listening for incoming profiler connections", e.ExtractSingleInnerException());
			}
			StartBackendInProccess();
		}

		/// <summary>
		/// Restricted mode is set first, and an invalid license throws before the profile is
		/// initialized for production.
		/// </summary>
		private static void InitializeInternal(string license)
		{
			UserPreferencesHolder.ResrictedMode = true;
			clientService = new ClientService();
			ValidateLicense(license);
			Profile.Current.InitailizeProfilerForProduction(license);
		}

		private static void ValidateLicense(string license)
		{
			LicensingService.License = license;

			var licensingService = new LicensingService();
			var licenseInfo = licensingService.ValidateLicense(license);
			if (licenseInfo.IsValidLicense == false)
			{
				throw new NotValidLicenseFileException { LicenseInfo = licenseInfo };
			}
		}

		public static void Initialize(string license, HttpConfiguration configuration)
		{
			InitializeInternal(license);

			ConfigureServer(configuration);

			StartBackendInProccess();
		}

		static void ConfigureServer(HttpConfiguration configuration)
		{
			GuardNonCatchAllRouteAlreadyConfigured(configuration.Routes);

			// Registered ahead of "profiler/{file}", so "profiler/backend" reaches the backend
			// controller instead of being taken as a file name.
			configuration.Routes.MapHttpRoute("api-backend",
			                                  "profiler/backend",
			                                  new {controller = "backend"});

			configuration.Routes.MapHttpRoute(
				"static-content",
				"profiler/{file}",
				new { controller = "profiler", file = RouteParameter.Optional });

			configuration.Routes.MapHttpRoute(
				"clientaccesspolicy.xml",
				"clientaccesspolicy.xml",
				new { controller = "profiler", file = "clientaccesspolicy.xml"});

			configuration.DependencyResolver = new ProfilerResolver(clientService);
			configuration.IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always;
		}

		static void ThrowRoutesIsAlreadyInUse()
		{
			throw new InvalidOperationException(
				"Routing is already in use before the profiler was initialized. You should call ProductionProfiling.Initialize() at the very first line of your application.");
		}

		static void StartBackendInProccess()
		{
			clientService.Initialize();
			clientService.StartForProduction();
		}

		/// <summary>
		/// The check is repeated inside the lock, so concurrent calls dispose the service only
		/// once.
		/// </summary>
		public static void Shutdown()
		{
			if (clientService != null)
			{
				lock (Lock)
				{
					if (clientService != null)
					{
						clientService.Dispose();
						clientService = null;
					}
				}
			}
			if (server != null)
			{
				server.CloseAsync().Wait();
				server.Dispose();
			}
		}

		static readonly object Lock = new object();
	}
}
