/*
 * Maps the type names written into JSON messages back to types, drawing only on a fixed list of
 * assemblies. The constructor fills a cache with every exported type keyed by full name.
 * BindToType checks that cache first. It then tries typeMap, whose name prefixes select builders
 * that parse the generic arguments with regexes and close the generic type. Last, it searches the
 * assemblies directly, caching each hit under the full name. Names that none of these steps
 * resolve are rejected with a serialization exception.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Caliburn.Micro;
using Google.Protobuf.Collections;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using Newtonsoft.Json.Serialization;
using HibernatingRhinos.Profiler.Client.Messages;
using System;

namespace HibernatingRhinos.Profiler.Client.Host
{
	public class MessageBinder : DefaultSerializationBinder
	{
		private static readonly ILog log = LogManager.GetLog(typeof(MessageBinder));
		private readonly Assembly[] assemblies;
		private readonly Dictionary<string, Func<string, Type>> typeMap;
		/// <summary>
		/// Captures the first bracketed argument name, e.g. "[A.B, Asm]" gives key A.B; the
		/// assembly part is matched but dropped.
		/// </summary>
		private static readonly Regex GetTypeRegex = new Regex(@"\[(?<key>[\w,\d\.]+),\s[\w,\d\.]+\]");
		/// <summary>
		/// Matches both type arguments of a WhereSelectArrayIterator; only the second, named key,
		/// is used.
		/// </summary>
		private static readonly Regex BuildEnumerableWhereListTypeRegex = new Regex(@"\[\[(?<type>[\w,\d\.]+),\s[\w,\d\.]+\],\[(?<key>[\w,\d\.]+),\s[\w,\d\.]+\]\]");
		/// <summary>
		/// Captures a dictionary's key and value argument names from consecutive bracket pairs.
		/// </summary>
		private static readonly Regex BuildDictionaryTypeRegex = new Regex(@"\[(?<key>[\w,\d\.]+),\s[\w,\d\.]+\],\[(?<value>[\w,\d\.]+),");
		private readonly Dictionary<string, Type> cache = new Dictionary<string, Type>();

		public MessageBinder()
		{
			try
			{

				assemblies = AssembliesToScan();

				// A name can match more than one key: the IList forms also start with the plain
				// BackendRequest`1[ and QueryResponse`1[ keys, and IsKnownGenericTypes uses
				// whichever match it enumerates first.
				typeMap = new Dictionary<string, Func<string, Type>>
				{
					{"HibernatingRhinos.Profiler.Client.Messages.BackendRequest`1[[System.Collections.Generic.IList`1[[", BuildBackendRequestListType},
					{"HibernatingRhinos.Profiler.Client.Messages.QueryResponse`1[[System.Collections.Generic.IList`1[[", BuildQueryResponseListType},
					{"System.Collections.Generic.Dictionary`2[" , BuildDictionaryType},
					{"System.Collections.Generic.List`1[" , BuildListType},
					{"HibernatingRhinos.Profiler.Client.Messages.BackendRequest`1[" , BuildBackendRequestType},
					{"HibernatingRhinos.Profiler.Client.Messages.QueryRequest`1[" , BuildQueryRequestType},
					{"HibernatingRhinos.Profiler.Client.Messages.QueryResponse`1[" , BuildQueryResponseType},
					{"Google.ProtocolBuffers.Collections.PopsicleList`1[" , BuildPopsicleListType},
					{"System.Linq.Enumerable+WhereSelectArrayIterator`2[[" , BuildEnumerableWhereListType}
				};

				// ToDictionary throws on a repeated full name, so names must be made distinct
				// before the cache is built.
				var eligibleTypes = assemblies.SelectMany(assembly => assembly.GetExportedTypes()).DistinctBy(type => type.FullName);

				// force the type cache
				cache = eligibleTypes.ToDictionary(x => x.FullName, x => x);
			}
			catch (Exception e)
			{
				log.Warn("Message binding error. " + e);
				// Rethrown after logging, so a failed scan makes construction itself fail.
				throw;
			}
		}

		private static Assembly[] AssembliesToScan()
		{
			return new[]
			{
				Assembly.GetExecutingAssembly(),      // the UI (its filters win over the host copies of the same name)
				typeof (List<>).Assembly,             // System
				typeof (System.Linq.Enumerable).Assembly, // System.Core
				typeof (HibernatingRhinos.Profiler.BackEnd.AlertInformation).Assembly, // BackEnd
				typeof (UserPreferences).Assembly, // Client.Host (requests, settings, licence info)
				typeof (HibernatingRhinos.Profiler.Appender.StackTraces.StackTraceInfo).Assembly, // Appender
			};
		}

		/// <summary>
		/// assemblyName feeds only the error message; the lookup goes by typeName alone.
		/// </summary>
		public override Type BindToType(string assemblyName, string typeName)
		{
			// support the fact that TypeName is AssemblyQualified and we cannot change this...
			if (assemblyName == "System.Core")
			{
				assemblyName = typeof (System.Linq.Enumerable).Assembly.FullName;
			}


			if (!cache.ContainsKey(typeName) && !IsKnownGenericTypes(typeName))
			{
				// When several assemblies define the name, each match overwrites the entry, so the
				// last one in AssembliesToScan wins here.
				Apply(FindTypesMatching(typeName), x => cache[typeName] = x);
			}

			if (!cache.ContainsKey(typeName))
			{
				// only the types of the scanned assemblies and the known generic types can be bound
				throw new Newtonsoft.Json.JsonSerializationException(string.Format("Type '{0}' from assembly '{1}' is not a known message type", typeName, assemblyName));
			}

			return cache[typeName];
		}

		private bool IsKnownGenericTypes(string typeName)
		{
			// Builds and caches the closed type for the first matching prefix; a builder that
			// throws leaves nothing cached, and the exception escapes BindToType.
			foreach (var pair in typeMap.Where(pair => typeName.StartsWith(pair.Key)))
			{
				cache[typeName] = pair.Value(typeName);
				return true;
			}

			return false;
		}

		private Type BuildBackendRequestType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			// For BackendRequest`1[[A.B, Asm]] the key is A.B, giving BackendRequest<A.B>.
			var type = GetTypeFor("key", groups);
			return typeof(BackendRequest<>).MakeGenericType(type);
		}

		private Type BuildBackendRequestListType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var type = GetTypeFor("key", groups);
			// The first [name, assembly] pair is the inner element type, because the IList name
			// holds a backtick that the regex cannot match.
			var requestType = typeof(IList<>).MakeGenericType(type);
			return typeof(BackendRequest<>).MakeGenericType(requestType);
		}

		private Type BuildQueryRequestType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var type = GetTypeFor("key", groups);
			return typeof(QueryRequest<>).MakeGenericType(type);
		}

		private Type BuildQueryResponseType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var type = GetTypeFor("key", groups);
			return typeof(QueryResponse<>).MakeGenericType(type);
		}

		private Type BuildQueryResponseListType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var type = GetTypeFor("key", groups);
			var requestType = typeof(IList<>).MakeGenericType(type);
			return typeof(QueryResponse<>).MakeGenericType(requestType);
		}

		private Type BuildPopsicleListType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var type = GetTypeFor("key", groups);
			// PopsicleList names are bound as protobuf RepeatedField of the same element type.
			return typeof (RepeatedField<>).MakeGenericType(type);
		}

		private Type BuildListType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var type = GetTypeFor("key", groups);
			return typeof (List<>).MakeGenericType(type);
		}

		private Type BuildEnumerableWhereListType(string typeName)
		{
			var groups = BuildEnumerableWhereListTypeRegex.Match(typeName).Groups;
			var type = GetTypeFor("key", groups);
			// The iterator is bound as a plain List of its second type argument, its result type.
			return typeof (List<>).MakeGenericType(type);
		}

		private Type BuildDictionaryType(string typeName)
		{
			var groups = BuildDictionaryTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			var valueType = GetTypeFor("value", groups);
			return typeof(Dictionary<,>).MakeGenericType(keyType, valueType);
		}

		private Type GetTypeFor(string id, GroupCollection groups)
		{
			string type = groups[id].Success ? groups[id].Value : string.Empty;
			if (string.IsNullOrEmpty(type))
				throw new Exception(string.Format("Unable to find the type for {0} when building a generic dictionary type", id));

			// First throws InvalidOperationException when no scanned assembly defines the name.
			return FindTypesMatching(type).First();
		}

		private IEnumerable<Type> FindTypesMatching(string typeName)
		{
			// Assembly.GetType with throwOnError false returns null for unknown names, and those
			// are filtered out; unlike the constructor's cache, it also finds non-public types.
			return assemblies.Select(assembly => new {assembly, type = assembly.GetType(typeName, false)})
				.Where(c => c.type != null)
				.Select(c => c.type);
		}

		public static void Apply<T>(IEnumerable<T> enumerable, Action<T> action)
		{
			foreach (var item in enumerable)
				action(item);
		}
	}
}
