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
			JsonSerializer nullValueHandling = jsonSerializer;
			nullValueHandling.NullValueHandling = NullValueHandling.Ignore;
			JsonSerializer jsonSerializer1 = nullValueHandling;
			jsonSerializer1.TypeNameHandling = TypeNameHandling.All;
			JsonSerializer typeNameAssemblyFormat = jsonSerializer1;
			typeNameAssemblyFormat.TypeNameAssemblyFormat = FormatterAssemblyStyle.Simple;
			JsonSerializer binder = typeNameAssemblyFormat;
			binder.Binder = new MessageBinder();
			JsonSerializer contractResolver = binder;
			contractResolver.ContractResolver = new ProfilerContractResolver();
			contractResolver.Converters.Add(new ConcurrentQueueConverter());
			MessageSerializer.Serializer = contractResolver;
		}

		public static T Deserialize<T>(Stream stream)
		{
			T t;
			using (StreamReader streamReader = new StreamReader(stream))
			{
				using (JsonTextReader jsonTextReader = new JsonTextReader(streamReader))
				{
					t = MessageSerializer.Serializer.Deserialize<T>(jsonTextReader);
				}
			}
			return t;
		}

		public static T Deserialize<T>(string json)
		{
			T t;
			using (StringReader stringReader = new StringReader(json))
			{
				using (JsonTextReader jsonTextReader = new JsonTextReader(stringReader))
				{
					t = MessageSerializer.Serializer.Deserialize<T>(jsonTextReader);
				}
			}
			return t;
		}

		public static void Serialize(object request, Stream stream)
		{
			StreamWriter streamWriter = new StreamWriter(stream);
			JsonTextWriter jsonTextWriter = new JsonTextWriter(streamWriter);
			MessageSerializer.Serializer.Serialize(jsonTextWriter, request);
			jsonTextWriter.Flush();
			streamWriter.Flush();
		}

		public static string Serialize(object request)
		{
			string str;
			using (StringWriter stringWriter = new StringWriter())
			{
				using (JsonTextWriter jsonTextWriter = new JsonTextWriter(stringWriter))
				{
					MessageSerializer.Serializer.Serialize(jsonTextWriter, request);
					jsonTextWriter.Flush();
					stringWriter.Flush();
					str = stringWriter.ToString();
				}
			}
			return str;
		}
	}
}
