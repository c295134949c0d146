/*
 * Web API endpoint that reads the whole request body and deserializes it into a backend request.
 * It relays the request to the ClientService from the dependency resolver and returns the
 * serialized result as JSON; a body that deserializes to null fails the request.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Http;
using HibernatingRhinos.Profiler.Client.Host;
using System.IO;

namespace HibernatingRhinos.Profiler.Production.Controllers
{
	public class BackendController : ApiController
	{
		T GetService<T>()
		{
			return (T) Configuration.DependencyResolver.GetService(typeof (T));
		}

		public Task<HttpResponseMessage> Post()
		{
			return Request.Content.ReadAsByteArrayAsync().ContinueWith(task =>
			{
				byte[] data = task.Result;
				var command = MessageSerializer.Deserialize<Client.Messages.IBackendRequest>(new MemoryStream(data));
				if (command == null)
				{
					throw new InvalidOperationException("Command cannot be null.");
				}

				object result = GetService<ClientService>().RelayToBridge(command);

				var ms = new MemoryStream();

				MessageSerializer.Serialize(result, ms);

				// Rewinds the stream that was just written, so the response is sent from its
				// start.
				ms.Position = 0;

				return new HttpResponseMessage
				{
					Content = new StreamContent(ms)
					          	{
					          		Headers =
					          			{
					          				ContentType = new MediaTypeHeaderValue("text/json")
					          			}
					          	}
				};
			});
		}
	}
}
