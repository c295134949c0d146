/*
 * Lists an assembly's types even when some of them fail to load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.Util
{
    public static class AssemblyExtensions
    {
        public static IEnumerable<Type> GetLoadableTypes(this Assembly assembly)
        {
            if (assembly == null) throw new ArgumentNullException("assembly");
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // The exception's Types array holds null for each type that failed to load, so
                // filtering out the nulls leaves only the usable types.
                return e.Types.Where(t => t != null);
            }
        }
    }
}
