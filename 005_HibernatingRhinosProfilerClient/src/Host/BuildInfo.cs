/*
 * Reads the build string from an embedded resource named after this class's namespace plus
 * ".Build.Info", trimmed of whitespace. Any failure, including a missing resource (a null stream
 * makes the StreamReader constructor throw), is logged and yields a fixed invalid-build marker.
 */
using System;
using System.IO;
using System.Reflection;
using log4net;

namespace HibernatingRhinos.Profiler.Client.Host
{
	public class BuildInfo
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(BuildInfo));

		public static string GetCurrentBuild()
		{
			try
			{
				var asm = typeof(BuildInfo).Assembly;
				using (var stream = asm.GetManifestResourceStream(typeof(BuildInfo).
					                                                  Namespace +
				                                                  ".Build.Info"))
				{
					return new StreamReader(stream).ReadToEnd().Trim();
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
