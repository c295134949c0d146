/*
 * Holds one process-wide compiled assembly that must be set from inside this library before any
 * reader asks for it; a read before that throws.
 */
using System;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    public static class EntityFrameworkProfilerInternal
    {
        private static Assembly compiledAssembly;

        public static Assembly CompiledAssembly
        {
            get
            {
                // A null field, including one set back to null through the internal setter, makes
                // every later read throw again.
                if (compiledAssembly == null)
                    throw new InvalidOperationException($"{nameof(CompiledAssembly)} wasn't initialized yet. Please call EntityFrameworkProfiler.Initialize() first.");
                return compiledAssembly;
            }
            internal set { compiledAssembly = value; }
        }
    }
}
