using System;
using System.IO;
using HibernatingRhinos.Profiler.Production;

namespace ProductionExample
{
	/// <summary>
	/// The host's part: a web application starts production profiling with its licence text
	/// (a file named on the command line, or the unsigned licence below). Without a valid licence
	/// ProductionProfiling.Initialize refuses before anything listens.
	/// </summary>
	internal static class Program
	{
		const string UnsignedLicense =
			"<license id=\"0b6d3b3e-6a52-4d0e-9c38-2f3c3f1d2a11\" expiration=\"2099-01-01T00:00:00.0000000\" type=\"Standard\" prof=\"EFProf\">" +
			"<name>Example Web Application</name></license>";

		static int Main(string[] args)
		{
			var license = args.Length > 0 ? File.ReadAllText(args[0]) : UnsignedLicense;
			try
			{
				ProductionProfiling.Initialize(license);
			}
			catch (Exception e)
			{
				Console.WriteLine("ProductionProfiling.Initialize refused the licence: " + e.GetType().FullName);
				Console.WriteLine(e.Message);
				return 1;
			}
			Console.WriteLine("Production profiling is on: http://localhost:17560/profiler/ (press Enter to stop)");
			Console.ReadLine();
			ProductionProfiling.Shutdown();
			return 0;
		}
	}
}
