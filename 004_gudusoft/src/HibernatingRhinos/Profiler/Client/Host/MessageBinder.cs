/*
 * Maps type names read from JSON to runtime types. The constructor loads every exported type of
 * four assemblies into a cache keyed by full name. BindToType first checks the cache, then tries a
 * table of generic-name prefixes whose builders pull argument names out with regexes and close the
 * matching generic type, then searches the assemblies by name. It also rewrites some assembly
 * names before falling back to the default binder. The cache is filled as a side effect of
 * binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.Client.Messages;
using log4net;
using Newtonsoft.Json.Serialization;

namespace HibernatingRhinos.Profiler.Client.Host
{
	class MessageBinder : DefaultSerializationBinder
	{
		private readonly Assembly[] assemblies;
		/// <summary>
		/// Maps the leading text of a generic type name to the method that builds that closed type.
		/// </summary>
		private readonly Dictionary<string, Func<string, Type>> typeMap;
		/// <summary>
		/// Full type name to type; filled first by the constructor scan, then by each new name that
		/// gets bound.
		/// </summary>
		private readonly Dictionary<string, Type> cache = new Dictionary<string, Type>();
		private static readonly ILog log = LogManager.GetLogger(typeof(MessageBinder));

		// ReSharper disable RedundantStringFormatCall
		static readonly Regex GetTypeRegex = new Regex(string.Format(@"\[(?<key>[\w,\d\.]+),\s{0}\]", @"[\w,\d\.]+"));

		/// <summary>
		/// Captures two "[Name, Assembly]" items in double brackets; only the second, named key, is
		/// used.
		/// </summary>
		static readonly Regex BuildEnumerableWhereListTypeRegex = new Regex(string.Format(@"\[\[(?<type>[\w,\d\.]+),\s{0}\],\[(?<key>[\w,\d\.]+),\s{0}\]\]", @"[\w,\d\.]+") );

		/// <summary>
		/// Captures the key and value type names from "[K, Asm],[V, Asm]".
		/// </summary>
		static readonly Regex BuildDictionaryTypeRegex = new Regex(string.Format(@"\[(?<key>[\w,\d\.]+),\s{0}\],\[(?<value>[\w,\d\.]+),", @"[\w,\d\.]+"));
		// ReSharper restore RedundantStringFormatCall

		public MessageBinder()
		{
			try
			{
				assemblies = AssembliesToScan();

				// The first matching key found wins, so the longer IList prefixes are listed
				// before the shorter prefixes that also match them.
				typeMap = new Dictionary<string, Func<string, Type>>
				          	{
				          		{ "HibernatingRhinos.Profiler.Client.Messages.BackendRequest`1[[System.Collections.Generic.IList`1[[", BuildBackendRequestListType },
				          		{ "HibernatingRhinos.Profiler.Client.Messages.QueryResponse`1[[System.Collections.Generic.IList`1[[", BuildQueryResponseListType },
				          		{ "System.Collections.Generic.Dictionary`2[", BuildDictionaryType },
				          		{ "System.Collections.Generic.List`1[", BuildListType },
				          		{ "HibernatingRhinos.Profiler.Client.Messages.BackendRequest`1[", BuildBackendRequestType },
				          		{ "HibernatingRhinos.Profiler.Client.Messages.QueryRequest`1[", BuildQueryRequestType },
				          		{ "HibernatingRhinos.Profiler.Client.Messages.QueryResponse`1[", BuildQueryResponseType },
				          		{ "Google.ProtocolBuffers.Collections.PopsicleList`1[", BuildPopsicleListType },
								{ "System.Linq.Enumerable+WhereSelectArrayIterator`2[[",BuildEnumerableWhereListType },
								};

				// DistinctBy keeps one type per full name, so ToDictionary does not throw on
				// duplicate names across the scanned assemblies.
				cache = assemblies
					.SelectMany(assembly => assembly.GetExportedTypes())
					.DistinctBy(type => type.FullName)
					.ToDictionary(x => x.FullName, x => x);
			}
			catch (Exception e)
			{
				log.Error("Message binding error", e);
				throw;
			}
		}

		static Assembly[] AssembliesToScan()
		{
			return new[]
			       	{
			       		Assembly.GetAssembly(typeof (AlertInformation)), // BackEnd
			       		Assembly.GetAssembly(typeof (SessionRequest)), // Client
			       		Assembly.GetAssembly(typeof (StackTraceInfo)), // Appender
			       		Assembly.GetAssembly(typeof(string)) // System
			       	};
		}

		public override Type BindToType(string assemblyName, string typeName)
		{
			if (assemblyName == "System.Core")
			{
				// Replaces the bare name with the full display name of the assembly that holds
				// Enumerable.
				assemblyName = typeof (Enumerable).Assembly.FullName;
			}
			// IsKnownGenericTypes is reached only for uncached names and stores its built type
			// itself; a plain search may store nothing if no scanned assembly has the name.
			if (cache.ContainsKey(typeName) == false && IsKnownGenericTypes(typeName) == false)
			{
				var resultTypes = FindTypesMatching(typeName);
				Apply(resultTypes, x => cache[x.FullName] = x);
			}

			if (assemblyName == "HibernatingRhinos.Profiler.Client.SL")
			{
				// this works since we got SessionRequest: we are going to bind for client host
				// otherwise, we are talking with client, except in cases we need to create types
				// dynamically, in which case it can be in either host or client, so try both
				if (typeof(SessionRequest).Assembly.GetType(typeName) != null)
				{
					assemblyName = "HibernatingRhinos.Profiler.Client.Host";
				}
				else
				{
					assemblyName = "HibernatingRhinos.Profiler.Client";
				}
			}
			// Names still not in the cache go to the default binder with the possibly rewritten
			// assembly name.
			if (cache.ContainsKey(typeName) == false)
				return base.BindToType(assemblyName, typeName);

			return cache[typeName];
		}

		private bool IsKnownGenericTypes(string typeName)
		{
			foreach (var pair in typeMap.Where(pair => typeName.StartsWith(pair.Key)))
			{
				// Caches the built type under the exact incoming name, so later lookups of that
				// name skip the builders.
				cache[typeName] = pair.Value(typeName);
				return true;
			}
			return false;
		}

		/// <summary>
		/// GetTypeRegex takes the first "[Name, Assembly]" whose parts use only word characters,
		/// digits, commas and dots; e.g. in BackendRequest`1[[Foo.Bar, Asm]] the key is Foo.Bar.
		/// </summary>
		private Type BuildBackendRequestType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			return typeof(BackendRequest<>).MakeGenericType(keyType);
		}

		private Type BuildBackendRequestListType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			var listType = typeof(IList<>).MakeGenericType(keyType);
			return typeof(BackendRequest<>).MakeGenericType(listType);
		}

		private Type BuildQueryRequestType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			return typeof(QueryRequest<>).MakeGenericType(keyType);
		}

		private Type BuildQueryResponseType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			return typeof(QueryResponse<>).MakeGenericType(keyType);
		}

		private Type BuildQueryResponseListType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			var listType = typeof(IList<>).MakeGenericType(keyType);
			return typeof(QueryResponse<>).MakeGenericType(listType);
		}

		private Type BuildPopsicleListType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			// A name starting with the PopsicleList prefix is bound to RepeatedField<T> over the
			// same item type.
			return typeof(Google.Protobuf.Collections.RepeatedField<>).MakeGenericType(keyType);
		}

		private Type BuildListType(string typeName)
		{
			var groups = GetTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			return typeof(List<>).MakeGenericType(keyType);
		}

		private Type BuildEnumerableWhereListType(string typeName)
		{
			// WhereSelectArrayIterator`2 has a source and a result argument; it is bound to List<>
			// of the result type only.
			var groups = BuildEnumerableWhereListTypeRegex.Match(typeName).Groups;
			var keyType = GetTypeFor("key", groups);
			return typeof(List<>).MakeGenericType(keyType);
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
			// A missing or empty group throws, naming the group in the message.
			var typeName = groups[id].Success ? groups[id].Value : string.Empty;
			if (string.IsNullOrEmpty(typeName))
			{
				throw new Exception(String.Format("Unable to find the type for {0} when building a generic dictionary type", id));
			}
			// First throws when none of the scanned assemblies defines the name.
			return FindTypesMatching(typeName).First();
		}

		private IEnumerable<Type> FindTypesMatching(string typeName)
		{
			// Lazy query: assemblies are searched each time the result is enumerated.
			return from assembly in assemblies
			       let type = assembly.GetType(typeName, false)
					where type != null
					select type;
		}

		public static void Apply<T>(IEnumerable<T> enumerable, Action<T> action)
		{
			foreach (var item in enumerable)
			{
				action(item);
			}
		}
	}
}
