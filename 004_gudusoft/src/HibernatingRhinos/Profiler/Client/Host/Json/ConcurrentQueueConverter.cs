/*
 * Converts between JSON arrays and ConcurrentQueue<T>, and routes generic dictionaries whose keys
 * are class types through a converter that writes "$key"/"$value" pairs. A queue is written as an
 * array snapshot taken through a compiled delegate cached per queue type, and is read back by
 * deserializing T[] and passing it to the queue's constructor. ProfilerContractResolver checks
 * each resolved type and attaches DictionaryWithClassKeyConverter when the dictionary key is
 * neither a value type nor string. That converter also writes a "$type" name, which keeps or drops
 * assembly details according to the serializer's assembly format.
 */
namespace HibernatingRhinos.Profiler.Client.Host.Json
{
	using System;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Reflection;
	using HibernatingRhinos.Profiler.Client.Messages;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Serialization;
	using Queue = System.Collections.Queue;

	public class ConcurrentQueueConverter : JsonConverter
	{
		/// <summary>
		/// Copy-on-write cache: it is never mutated in place, only replaced by a new dictionary
		/// holding the old entries plus the new one.
		/// </summary>
		static Dictionary<Type,Func<object, Array>> cache = new Dictionary<Type, Func<object, Array>>();

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			if (value == null)
			{
				writer.WriteNull();
				return;
			}
			// CanConvert admits only ConcurrentQueue<T>, so the first generic argument is T.
			var itemType = value.GetType().GetGenericArguments()[0];
			var currentCache = cache;
			Func<object, Array> converter;
			// The lookup runs against the snapshot taken into currentCache, and the replacement is
			// built from that same snapshot.
			if (!currentCache.TryGetValue(value.GetType(), out converter))
			{
				// Found by name through reflection, so GetArrayFromQueue must stay public, static
				// and keep this exact name.
				var method = typeof (ConcurrentQueueConverter).GetMethod("GetArrayFromQueue").MakeGenericMethod(itemType);
				var paraExpr = Expression.Parameter(typeof (object), "item");
				// Casts the object parameter to ConcurrentQueue<T> so the generic method can be
				// called without knowing T at compile time.
				var convert = Expression.Call(method, Expression.Convert(paraExpr, typeof (ConcurrentQueue<>).MakeGenericType(itemType)));
				converter = Expression.Lambda<Func<object, Array>>(convert, paraExpr).Compile();
				cache = new Dictionary<Type, Func<object, Array>>(currentCache)
				        {
					        {value.GetType(), converter}
				        };
			}
			var array = converter(value);
			
			// The queue goes out as a plain JSON array of its items in queue order.
			serializer.Serialize(writer, array);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var itemType = objectType.GetGenericArguments()[0];
			// Builds the T[] type from a zero-length instance, e.g. for ConcurrentQueue<int> this
			// yields int[].
			var arrayType = Array.CreateInstance(itemType, 0).GetType();
			var array = serializer.Deserialize(reader, arrayType);
			if (array == null)
				return null;
			// Passes the array to the queue constructor that takes a sequence, so existingValue is
			// ignored and a new queue is always returned.
			return Activator.CreateInstance(objectType, array);
		}

		public static Array GetArrayFromQueue<T>(ConcurrentQueue<T> item)
		{
			return item.ToArray();
		}

		public override bool CanConvert(Type objectType)
		{
			// Matches closed ConcurrentQueue<T> types only; the open definition itself has no
			// generic argument to read.
			return objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof (ConcurrentQueue<>);
		}
	}

	public class ProfilerContractResolver : DefaultContractResolver
	{
		/// <summary>
		/// True for generic types that implement the non-generic IDictionary, or for the
		/// IDictionary&lt;,&gt; interface itself, matched by its full name because it does not
		/// implement IDictionary.
		/// </summary>
		static bool IsGenericDictionaryType(Type type)
		{
			return typeof(IDictionary).IsAssignableFrom(type) && type.IsGenericType
				||type.FullName.StartsWith("System.Collections.Generic.IDictionary`2[");
		}

		public override JsonContract ResolveContract(Type type)
		{
			if (IsGenericDictionaryType(type))
			{
				var keyType = type.GetGenericArguments()[0];
				// Example: Dictionary<SomeClass, int> gets the custom converter, while
				// Dictionary<string, X> and Dictionary<int, X> fall through to the default
				// handling.
				if (keyType.IsValueType == false && keyType != typeof(string))
				{
					var contract = new JsonObjectContract(type);
					contract.Converter = new DictionaryWithClassKeyConverter();
					return contract;
				}
			}

			return base.ResolveContract(type);
		}

		protected override JsonConverter ResolveContractConverter(Type objectType)
		{
			if (IsGenericDictionaryType(objectType))
			{
				var keyType = objectType.GetGenericArguments()[0];
				if (keyType.IsValueType == false && keyType != typeof(string))
				{
					return new DictionaryWithClassKeyConverter();
				}
			}

			return base.ResolveContractConverter(objectType);
		}
	}

	public class DictionaryWithClassKeyConverter : JsonConverter
	{
		public override bool CanRead { get { return true; } }

		/// <summary>
		/// Writes one object whose property names repeat: "$type", then "$key" and "$value" for
		/// each entry, in the order the dictionary enumerates its keys.
		/// </summary>
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var type = value.GetType();
			writer.WriteStartObject();

			writer.WritePropertyName("$type");
			writer.WriteValue(GetTypeName(type, serializer.TypeNameAssemblyFormat));

			var dict = (IDictionary)value;
			foreach (var key in dict.Keys)
			{
				writer.WritePropertyName("$key");
				serializer.Serialize(writer, key);

				writer.WritePropertyName("$value");
				serializer.Serialize(writer, dict[key]);
			}

			writer.WriteEndObject();
		}

		static Type CreateConcreteType(Type old)
		{
			var args = old.GetGenericArguments();
			return typeof(Dictionary<,>).MakeGenericType(args);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Abstract targets such as IDictionary<K,V> are replaced by Dictionary<K,V> with the
			// same arguments so an instance can be created.
			if (objectType.IsAbstract)
				objectType = CreateConcreteType(objectType);

			var dict = (IDictionary)Activator.CreateInstance(objectType);
			var valueType = objectType.GetGenericArguments()[1];

			var isKey = false;
			var isValue = false;
			object key = null;
			while (reader.Read())
			{
				switch (reader.TokenType)
				{
					case JsonToken.StartObject:
						if (isKey)
						{
							// Keys are class types, so a key arrives as a nested object that the
							// serializer reads whole.
							key = serializer.Deserialize(reader);
						}
						break;
					case JsonToken.EndObject:
						return dict;
					case JsonToken.PropertyName:
						// Each property name resets both flags, so the "$type" string value is
						// matched by neither and skipped.
						isKey = reader.Value.ToString() == "$key";
						isValue = reader.Value.ToString() == "$value";
						break;
					default:
						// Values are read only as primitive tokens and converted with the
						// invariant culture; a value seen before any key is dropped.
						if (isValue && key != null)
						{
							var value = Convert.ChangeType(reader.Value, valueType, System.Globalization.CultureInfo.InvariantCulture);
							dict[key] = value;
						}
						break;
				}
			}

			// Reached only if the input ends before the dictionary object closes.
			throw new Exception("We should never get here");
		}

		public override bool CanConvert(Type objectType)
		{
			// Accepts any type; choosing which types reach it is left to ProfilerContractResolver.
			return true;
		}

		/// <summary>
		/// Any format other than Simple or Full throws.
		/// </summary>
		public static string GetTypeName(Type t, System.Runtime.Serialization.Formatters.FormatterAssemblyStyle assemblyFormat)
		{
			switch (assemblyFormat)
			{
				case System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple:
					return GetSimpleTypeName(t);
				case System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Full:
					return t.AssemblyQualifiedName;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Keeps each type name and its assembly name but drops later comma parts; e.g.
		/// List`1[[System.Int32, mscorlib, Version=…, Culture=…]], mscorlib becomes
		/// List`1[[System.Int32, mscorlib]], mscorlib.
		/// </summary>
		static string GetSimpleTypeName(Type type)
		{
			var fullyQualifiedTypeName = type.FullName + ", " + type.Assembly.GetName().Name;
			if (!type.IsGenericType || type.IsGenericTypeDefinition)
			{
				return fullyQualifiedTypeName;
			}

			var builder = new System.Text.StringBuilder();
			var writingAssemblyName = false;
			var skippingAssemblyDetails = false;
			for (var i = 0; i < fullyQualifiedTypeName.Length; i++)
			{
				var c = fullyQualifiedTypeName[i];
				switch (c)
				{
					case '[':
						writingAssemblyName = false;
						skippingAssemblyDetails = false;
						builder.Append(c);
						break;
					case ']':
						writingAssemblyName = false;
						skippingAssemblyDetails = false;
						builder.Append(c);
						break;
					case ',':
						// The first comma inside a bracket level starts the assembly name, and any
						// further comma switches to skipping until the next bracket.
						if (!writingAssemblyName)
						{
							writingAssemblyName = true;
							builder.Append(c);
						}
						else
						{
							skippingAssemblyDetails = true;
						}
						break;
					default:
						if (!skippingAssemblyDetails)
						{
							builder.Append(c);
						}
						break;
				}
			}

			return builder.ToString();
		}
	}
}
