using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.Util
{
	public static class AssemblyExtensions
	{
		///<summary>
		/// Gets the types within an assembly in a way that is resilient to 
		/// individual failed type loads
		///</summary>
		public static IEnumerable<Type> GetLoadableTypes(this Assembly assembly)
		{
			if (assembly == null) throw new ArgumentNullException("assembly");
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				// Types that failed to load appear as null in the exception's array. Only the
				// loadable ones are returned, filtered lazily.
				return e.Types.Where(t => t != null);
			}
		}
	}
}
