/*
 * Request carrying an external connection definition, which ClientService passes to
 * BrowseExternalConnectionAssembly.
 */
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.Client.Messages;

namespace HibernatingRhinos.Profiler.Client.Host
{
	public class ExternalConnectionRequest : IBackendRequest
	{
		public string Action
		{
			get; set;
		}

		public IExternalConnectionDefinition ConnectionDefinition
		{
			get; set;
		}
	}
}
