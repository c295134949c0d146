/*
 * Resolves only the one ClientService it was given, keyed by that object's exact runtime type; any
 * other type yields null or an empty sequence. Scopes are the resolver itself and disposing does
 * nothing, so the service outlives every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Dependencies;
using HibernatingRhinos.Profiler.Client.Host;

namespace HibernatingRhinos.Profiler.Production
{
	public class ProfilerResolver : IDependencyResolver
	{
		readonly Dictionary<Type, object[]> services;

		public ProfilerResolver(ClientService clientService)
		{
			services = new Dictionary<Type, object[]>
				{
					{clientService.GetType(), new[] {clientService}}
				};
		}

		public void Dispose()
		{
		}

		public object GetService(Type serviceType)
		{
			return GetServices(serviceType)
				.FirstOrDefault();
		}

		public IEnumerable<object> GetServices(Type serviceType)
		{
			object[] value;
			if (services.TryGetValue(serviceType, out value))
				return value;

			return Enumerable.Empty<object>();
		}

		public IDependencyScope BeginScope()
		{
			return this;
		}
	}
}
