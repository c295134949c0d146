/*
 * Tries to load an assembly from a path and, instead of throwing, logs any failure and passes it
 * to the callback. A BadImageFormatException is wrapped in an InvalidOperationException whose
 * message suggests loading the x64 build.
 */
using System;
using System.Reflection;
using log4net;

namespace HibernatingRhinos.Profiler.Client.Extensions
{
	public static class LoadAssemblyUtil
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(LoadAssemblyUtil));

		public static void VerifyThatAssemblyCanBeLoaded(string fullPathToAssembly, Action<Exception> exceptionCallback)
		{
			try
			{
				Assembly.LoadFrom(fullPathToAssembly);
			}
			catch (BadImageFormatException x)
			{
				var message =
					string.Format("It seems like you're trying to load the x86 version of '{0}' assembly.", fullPathToAssembly) +
					Environment.NewLine +
					"Please try to load the x64 version of this assembly.";

				var exception = new InvalidOperationException(message, x);
				Log.Error(exception);
				exceptionCallback(exception);
			}
			catch (Exception x)
			{
				Log.Error(x);
				exceptionCallback(x);
			}
		}
	}
}
