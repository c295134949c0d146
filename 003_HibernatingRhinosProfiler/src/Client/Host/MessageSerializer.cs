/*
 * Wraps one shared Json.NET serializer that omits nulls, writes full type names and resolves them
 * through MessageBinder. It converts messages to and from streams and strings.
 */
using System.IO;
using HibernatingRhinos.Profiler.Client.Host.Json;
using Newtonsoft.Json;
using System.Runtime.Serialization.Formatters;

namespace HibernatingRhinos.Profiler.Client.Host
{
	public static class MessageSerializer
	{
		/// <summary>
		/// Created once in the static constructor; if MessageBinder throws there, every later use
		/// of this class fails with a type initialization error.
		/// </summary>
		private static readonly JsonSerializer Serializer;

		static MessageSerializer()
		{
			Serializer = new JsonSerializer
			{
				NullValueHandling = NullValueHandling.Ignore,
				TypeNameHandling = TypeNameHandling.All,
				TypeNameAssemblyFormat = FormatterAssemblyStyle.Simple,
				Binder = new MessageBinder(),
				ContractResolver = new ProfilerContractResolver(),
			};
			Serializer.Converters.Add(new ConcurrentQueueConverter());
		}

		public static void Serialize(object request, Stream stream)
		{
			// The writers are flushed but not disposed, so the caller's stream stays open after
			// writing.
			var binder = new StreamWriter(stream);
			var jsonWriter = new JsonTextWriter(binder);

			Serializer.Serialize(jsonWriter, request);
			jsonWriter.Flush();
			binder.Flush();
		}

		public static string Serialize(object request)
		{
			using (var stringWriter = new StringWriter())
			using (var jsonWriter = new JsonTextWriter(stringWriter))
			{
				Serializer.Serialize(jsonWriter, request);
				jsonWriter.Flush();
				stringWriter.Flush();
				return stringWriter.ToString();
			}
		}

		public static T Deserialize<T>(Stream stream)
		{
			// Disposing the reader also closes the passed stream.
			using (var reader = new StreamReader(stream))
			using (var jsonReader = new JsonTextReader(reader))
			{
				return Serializer.Deserialize<T>(jsonReader);
			}
		}

		public static T Deserialize<T>(string json)
		{
			using (var stringReader = new StringReader(json))
			using (var jsonReader = new JsonTextReader(stringReader))
			{
				return Serializer.Deserialize<T>(jsonReader);
			}
		}
	}
}
