/*
 * Backend request carrying an action name and a numeric Etag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
namespace HibernatingRhinos.Profiler.Client.Messages
{
	public class BackendNotificationRequest : IBackendRequest
	{
		public string Action
		{
			get;
			set;
		}

		public long Etag
		{
			get;
			set;
		}
	}
}
