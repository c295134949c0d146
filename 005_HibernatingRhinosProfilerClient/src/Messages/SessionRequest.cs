/*
 * Backend request that pairs an action with the Guid of a session.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
namespace HibernatingRhinos.Profiler.Client.Messages
{
	public class SessionRequest : IBackendRequest
	{
		public string Action
		{
			get;
			set;
		}

		public Guid SessionId
		{
			get;
			set;
		}
	}
}
