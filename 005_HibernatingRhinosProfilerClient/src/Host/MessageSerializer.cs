/*
 * Holds one shared JSON serializer, configured once in the static constructor, and wraps it for
 * reading messages from streams or strings and writing them back. Every call goes through the same
 * settings, so type names, binder, contract resolver and the queue converter apply to all
 * messages.
 */
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization.Formatters;
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.Client.Host.Json;
using HibernatingRhinos.Profiler.Client.Host;
namespace HibernatingRhinos.Profiler.Client.Host
{
	public static class MessageSerializer
	{
		private readonly static JsonSerializer Serializer;

		static MessageSerializer()
		{
			JsonSerializer jsonSerializer = new JsonSerializer();
			jsonSerializer.NullValueHandling = NullValueHandling.Ignore;
			// Every object gets a "$type" entry with simple assembly names, which the binder set
			// next resolves when reading.
			jsonSerializer.TypeNameHandling = TypeNameHandling.All;
			jsonSerializer.TypeNameAssemblyFormat = FormatterAssemblyStyle.Simple;
			jsonSerializer.Binder = new MessageBinder();
			jsonSerializer.ContractResolver = new ProfilerContractResolver();
			jsonSerializer.Converters.Add(new ConcurrentQueueConverter());
			MessageSerializer.Serializer = jsonSerializer;
		}

		public static T Deserialize<T>(Stream stream)
		{
			using (StreamReader streamReader = new StreamReader(stream))
			{
				using (JsonTextReader jsonTextReader = new JsonTextReader(streamReader))
				{
					return MessageSerializer.Serializer.Deserialize<T>(jsonTextReader);
				}
			}
		}

		public static T Deserialize<T>(string json)
		{
			using (StringReader stringReader = new StringReader(json))
			{
				using (JsonTextReader jsonTextReader = new JsonTextReader(stringReader))
				{
					return MessageSerializer.Serializer.Deserialize<T>(jsonTextReader);
				}
			}
		}

		public static void Serialize(object request, Stream stream)
		{
			// The writers are flushed but not disposed, so the caller's stream stays open and
			// receives all bytes.
			StreamWriter streamWriter = new StreamWriter(stream);
			JsonTextWriter jsonTextWriter = new JsonTextWriter(streamWriter);
			MessageSerializer.Serializer.Serialize(jsonTextWriter, request);
			jsonTextWriter.Flush();
			streamWriter.Flush();
		}

		public static string Serialize(object request)
		{
			using (StringWriter stringWriter = new StringWriter())
			{
				using (JsonTextWriter jsonTextWriter = new JsonTextWriter(stringWriter))
				{
					MessageSerializer.Serializer.Serialize(jsonTextWriter, request);
					jsonTextWriter.Flush();
					stringWriter.Flush();
					return stringWriter.ToString();
				}
			}
		}
	}
}
