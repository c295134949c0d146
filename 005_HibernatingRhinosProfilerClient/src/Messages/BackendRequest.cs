/*
 * Generic backend request pairing an action name with an argument of any type.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace HibernatingRhinos.Profiler.Client.Messages
{
			public class BackendRequest<T> : IBackendRequest
			{

				public string Action { get; set; }
				public T Argument { get; set; }
			}
}
