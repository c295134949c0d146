using System;
using System.Reflection;
using log4net;

namespace HibernatingRhinos.Profiler.Client.Extensions
{
    internal static class LoadAssemblyUtil
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(LoadAssemblyUtil));

        /// <summary>
        /// Loads the assembly only to surface failures. Errors are logged and handed to the
        /// callback rather than thrown, so callers never see an exception from here.
        /// </summary>
        public static void VerifyThatAssemblyCanBeLoaded(string fullPathToAssembly, Action<Exception> exceptionCallback)
        {
            try
            {
                Assembly.LoadFrom(fullPathToAssembly);
            }
            catch (BadImageFormatException e)
            {
                //This exception will probably be thrown if the external connection assembly is a x86 (32 bit) while the profiler is 64 bit, so we suggest the user tries to load the x64 (64 bit) version of the assembly
                string message =
                    String.Format(
                        "It seems like you're trying to load the x86 version of '{0}' assembly.", fullPathToAssembly)
                    + Environment.NewLine +
                    "Please try to load the x64 version of this assembly.";
                // The original error is kept as the inner exception, so the log shows the format
                // failure next to the bitness hint.
                var invalidOperationException = new InvalidOperationException(message, e);
                Log.Error(invalidOperationException);
                exceptionCallback(invalidOperationException);
            }
            catch (Exception assemblyLoadException)
            {
                Log.Error(assemblyLoadException);
                exceptionCallback(assemblyLoadException);
            }
        }
    }
}
