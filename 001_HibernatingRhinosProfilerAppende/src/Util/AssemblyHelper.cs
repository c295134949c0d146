/*
 * Finds an assembly by simple name, searching outward: first the references of assemblies recorded
 * from the call stack, then assemblies already loaded in the AppDomain and their references, then
 * a direct load by name. The reference search loads each referenced assembly and recurses into its
 * references, trying each full name once. Load failures are swallowed, so a miss shows only as
 * null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.Util
{
	public static class AssemblyHelper
	{
		/// <summary>
		/// Stays empty until LoadAssembliesFromStackTrace runs, so before that the first search
		/// stage finds nothing.
		/// </summary>
		public static readonly HashSet<Assembly> CallingAssembly = new();
		/// <summary>
		/// Holds the visited full names for each name array, keyed by that array object's hash, so
		/// recursive calls that pass the same array share one set.
		/// </summary>
		private static readonly Dictionary<int,HashSet<string>> CheckedReferencedAssemblies = new();

		public static void LoadAssembliesFromStackTrace()
		{
			// GetEntryAssembly can return null; the null is stored here and filtered out later by
			// the search.
			CallingAssembly.Add(Assembly.GetEntryAssembly()!);

			// Any failure, such as a frame whose method is null, ends the walk silently and keeps
			// the assemblies already added.
			try
			{
				var trace = new StackTrace();
				foreach (var frame in trace.GetFrames())
					CallingAssembly.Add(frame.GetMethod()!.Module.Assembly);
			}
			catch
			{
				//ignored
			}
		}

		public static Assembly? TryLoadAssemblyFromReferencedAssemblies(params string[] assembliesName)
		{
			#region By CallingAssembly
			var found = TryLoadAssemblyFromReferencedAssembliesInternal(
				CallingAssembly
					.Where(assembly => assembly != null && assembly != typeof(AssemblyHelper).Assembly)
					.SelectMany(assembly => assembly.GetReferencedAssemblies())
					.ToArray(), assembliesName);

			if (found != null)
				return found;
			#endregion

			#region By AppDomain
			var assemblies = AppDomain.CurrentDomain.GetAssemblies();
			// Matches on simple name only, so any loaded version counts.
			found = assemblies.FirstOrDefault(name => assembliesName.Contains(name.GetName().Name));
			if (found != null)
				return found;

			found = TryLoadAssemblyFromReferencedAssembliesInternal(
				assemblies
					.Where(assembly => assembly != null && assembly != typeof(AssemblyHelper).Assembly)
					.SelectMany(assembly => assembly.GetReferencedAssemblies())
					.ToArray(), assembliesName);
			if (found != null)
				return found;
			#endregion

			#region By Name
			foreach (var name in assembliesName)
			{
				found = TryLoadAssembly(name);
				if (found != null)
					return found;
			}
			#endregion

			return null;
		}

		private static Assembly? TryLoadAssemblyFromReferencedAssembliesInternal(AssemblyName[] referencedAssemblies, params string[] assemblyName)
		{
			// A direct match among these references wins before any recursion.
			var matchingName = referencedAssemblies.FirstOrDefault(name => assemblyName.Contains(name.Name));
			if (matchingName != null)
			{
				var result = TryLoadAssembly(matchingName);
				if (result != null)
					return result;
			}

			//Remove duplicate reference assemblies.
			if (!CheckedReferencedAssemblies.TryGetValue(assemblyName.GetHashCode(), out var checkedAssemblyName))
				CheckedReferencedAssemblies[assemblyName.GetHashCode()] = checkedAssemblyName = new HashSet<string>();

			foreach (var assemblyNameItem in referencedAssemblies)
			{
				if (!checkedAssemblyName.Contains(assemblyNameItem.FullName))
				{
					var loadedAssembly = TryLoadAssembly(assemblyNameItem);
					// Recorded as visited even when loading failed, so it is not tried again.
					checkedAssemblyName.Add(assemblyNameItem.FullName);

					if (loadedAssembly != null)
					{
						// Depth-first: the first match found anywhere below this reference is
						// returned.
						var result = TryLoadAssemblyFromReferencedAssembliesInternal(loadedAssembly.GetReferencedAssemblies().ToArray(), assemblyName);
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

		/// <summary>
		/// Tries the string as given, then as a bare simple name, then a partial-name load; each
		/// failure falls through to the next.
		/// </summary>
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
