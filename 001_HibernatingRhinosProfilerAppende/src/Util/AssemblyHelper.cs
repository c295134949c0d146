using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.Util
{
	public static class AssemblyHelper
	{
		public static readonly HashSet<Assembly> CallingAssembly = new();
		private static readonly Dictionary<int,HashSet<string>> CheckedReferncedAssemblies = new();

		public static void LoadAssembliesFromStackTrace()
		{
			// GetEntryAssembly can return null when the process was not started from a managed
			// executable; the lambdas below filter out nulls.
			CallingAssembly.Add(Assembly.GetEntryAssembly()!);

			try
			{
				// Frame methods may be unavailable in some hosts; any failure just leaves the set
				// with what was added so far.
				var trace = new StackTrace();
				foreach (var frame in trace.GetFrames())
					CallingAssembly.Add(frame.GetMethod()!.Module.Assembly);
			}
			catch
			{
				//ignored
			}
		}

		/// <summary>
		/// Search order: references of the recorded calling assemblies, then assemblies already
		/// loaded, then their references, then loading each name directly. The first match wins, so
		/// earlier names in the list do not take priority over earlier sources.
		/// </summary>
		public static Assembly? TryLoadAssemblyFromReferencedAssemblies(params string[] assembliesName)
		{
			#region By CallingAssembly
			var tmp = TryLoadAssemblyFromReferencedAssembliesInternal(
				CallingAssembly
					.Where(assembly => assembly != null && assembly != typeof(AssemblyHelper).Assembly)
					.SelectMany(assembly => assembly.GetReferencedAssemblies())
					.ToArray(), assembliesName);

			if (tmp != null)
				return tmp;
			#endregion

			#region By AppDomain
			var assemblies = AppDomain.CurrentDomain.GetAssemblies();
			tmp = assemblies.FirstOrDefault(name => assembliesName.Contains(name.GetName().Name));
			if (tmp != null)
				return tmp;

			tmp = TryLoadAssemblyFromReferencedAssembliesInternal(
				assemblies
					.Where(assembly => assembly != null && assembly != typeof(AssemblyHelper).Assembly)
					.SelectMany(assembly => assembly.GetReferencedAssemblies())
					.ToArray(), assembliesName);
			if (tmp != null)
				return tmp;
			#endregion

			#region By Name
			foreach (var name in assembliesName)
			{
				tmp = TryLoadAssembly(name);
				if (tmp != null)
					return tmp;
			}
			#endregion

			return null;
		}

		private static Assembly? TryLoadAssemblyFromReferencedAssembliesInternal(AssemblyName[] referencedAssemblies, params string[] assemblyName)
		{
			var tmp = referencedAssemblies.FirstOrDefault(name => assemblyName.Contains(name.Name));
			if (tmp != null)
			{
				var result = TryLoadAssembly(tmp);
				if (result != null)
					return result;
			}

			//Remove duplicate reference assemblies.
			if (!CheckedReferncedAssemblies.TryGetValue(assemblyName.GetHashCode(), out var checkedAssemblyName))
				CheckedReferncedAssemblies[assemblyName.GetHashCode()] = checkedAssemblyName = new HashSet<string>();

			foreach (var assemblyNameItem in referencedAssemblies)
			{
				if (!checkedAssemblyName.Contains(assemblyNameItem.FullName))
				{
					var tmpAssembly = TryLoadAssembly(assemblyNameItem);
					// Marked visited even when loading fails, so an unloadable reference is never
					// retried under the same key.
					checkedAssemblyName.Add(assemblyNameItem.FullName);

					if (tmpAssembly != null)
					{
						// Depth-first walk into the loaded assembly's own references; the visited
						// set stops cycles.
						var result = TryLoadAssemblyFromReferencedAssembliesInternal(tmpAssembly.GetReferencedAssemblies().ToArray(), assemblyName);
						if (result != null)
							return result;
					}
				}
			}
			return null;
		}

		private static Assembly? TryLoadAssembly(AssemblyName assemblyName)
		{
			try
			{
				return Assembly.Load(assemblyName);
			}
			catch
			{
				//ignored
			}
			return null;
		}

		private static Assembly? TryLoadAssembly(string assemblyName)
		{
			try
			{
				return Assembly.Load(assemblyName);
			}
			catch
			{
				//ignored
			}
			// Retries with a name-only AssemblyName when the plain string form fails to load.
			var assembly = TryLoadAssembly(new AssemblyName { Name = assemblyName });
			if (assembly != null)
				return assembly;
			try
			{
				return Assembly.LoadWithPartialName(assemblyName);
			}
			catch
			{
				//ignored
			}
			return null;
		}
	}
}
