// Plain stand-in for sllauncher.exe, the Silverlight out-of-browser launcher. It takes the launcher's
// command line (/emulate:"<xap>" /origin:"<uri>" /overwrite, or /uninstall:"<xap>" /origin:"<uri>"),
// checks that the XAP package exists and reports what the runtime would do. It has no Silverlight runtime,
// so it shows no window; the host's HTTP endpoint on localhost:17560 is what a UI talks to.
using System;
using System.IO;

namespace SilverlightLauncher
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string emulate = null, uninstall = null, origin = null;
			foreach (var arg in args)
			{
				if (arg.StartsWith("/emulate:", StringComparison.OrdinalIgnoreCase))
					emulate = Value(arg);
				else if (arg.StartsWith("/uninstall:", StringComparison.OrdinalIgnoreCase))
					uninstall = Value(arg);
				else if (arg.StartsWith("/origin:", StringComparison.OrdinalIgnoreCase))
					origin = Value(arg);
			}
			var xap = emulate ?? uninstall;
			if (xap == null || origin == null)
			{
				Console.Error.WriteLine("Usage: sllauncher /emulate:\"<xap>\" /origin:\"<uri>\" [/overwrite] | /uninstall:\"<xap>\" /origin:\"<uri>\"");
				return 1;
			}
			if (File.Exists(xap) == false)
			{
				Console.Error.WriteLine("The application package {0} was not found.", xap);
				return 2;
			}
			Console.WriteLine(emulate != null
				? string.Format("Running {0} (origin {1}) out of browser.", xap, origin)
				: string.Format("Uninstalled {0} (origin {1}).", xap, origin));
			return 0;
		}

		private static string Value(string arg)
		{
			return arg.Substring(arg.IndexOf(':') + 1).Trim('"');
		}
	}
}
