using System.Web.Http;

namespace HibernatingRhinos.Profiler.Production
{
	public static partial class ProductionProfiling
	{
		/// <summary>
		/// The profiler's routes are added after the ones already configured, so those would be
		/// matched first. Only catch-all routes ({*name}, e.g. the usual "{resource}.axd/{*pathInfo}"
		/// ignore route) may be there already; any other route means Initialize() came too late.
		/// </summary>
		static void GuardNonCatchAllRouteAlreadyConfigured(HttpRouteCollection routes)
		{
			foreach (var route in routes)
			{
				if (route.RouteTemplate.Contains("{*") == false)
					ThrowRoutesIsAlreadyInUse();
			}
		}
	}
}
