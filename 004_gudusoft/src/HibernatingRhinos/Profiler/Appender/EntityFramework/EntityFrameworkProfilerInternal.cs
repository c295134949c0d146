/*
 * Holds an assembly that only code inside this library can set and hands it out. Reading it before
 * it is set throws InvalidOperationException, which tells the caller to initialize the profiler
 * first.
 */
using System;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.EntityFramework
{
    public static class EntityFrameworkProfilerInternal
    {
        public static Assembly CompiledAssembly
        {
            get
            {
                if(compiledAssembly == null)
                    throw new InvalidOperationException("CompiledAssembly wasn't initialized yet. Please call EntityFrameworkProfiler.Initialize() first.");
                return compiledAssembly;
            }
            internal set { compiledAssembly = value; }
        }

        static Assembly compiledAssembly;
    }
}
