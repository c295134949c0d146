/*
 * Reads the build text embedded as a manifest resource under this type's namespace and trims it.
 * Any failure, including a missing resource, is logged and returns a fixed invalid-build string
 * instead of throwing.
 */
using System;
using System.IO;
using log4net;

namespace HibernatingRhinos.Profiler.Client.Host
{
	internal class BuildInfo
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(BuildInfo));

		public static string GetCurrentBuild()
		{
			try
			{
				var thisAssembly = typeof(BuildInfo).Assembly;
				using (Stream manifestStream = thisAssembly.GetManifestResourceStream(typeof(BuildInfo).Namespace + ".Build.Info"))
				{
					return new StreamReader(manifestStream)
						.ReadToEnd()
						.Trim();
				}
			}
			catch (Exception e)
			{
				logger.Error("Could not get build information", e);
				return "INVALID Build!!!";
			}
		}
	}
}
