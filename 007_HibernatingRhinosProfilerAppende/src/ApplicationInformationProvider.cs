/*
 * Supplies a per-process identity for the profiled application: a Guid fixed when the class is
 * first used, and a name that stays null until Initialize computes it.
 */
using System;
using System.Reflection;
using System.Threading;

namespace HibernatingRhinos.Profiler.Appender
{
	public class ApplicationInformationProvider
	{
		private static Guid id = Guid.NewGuid();
		private static string name;

		public static Guid Id
		{
			get { return id; }
		}

		public static string Name
		{
			get { return name; }
			private set { name = value; }
		}

		public static void Initialize()
		{
			Name = DetermineName();
		}

		/// <summary>
		/// Falls back in order: the web application path with an "(ASP.Net) " prefix, then the
		/// entry assembly's simple name, then the current AppDomain's friendly name.
		/// </summary>
		private static string DetermineName()
		{
			string webAppName = ProfilerHttpContext.CurrentApplicationPath;
			if (webAppName != null)
			{
				return "(ASP.Net) " + webAppName;
			}
			Assembly assembly = Assembly.GetEntryAssembly();
			if (assembly != null)
			{
				return assembly.GetName().Name;
			}
			return Thread.GetDomain().FriendlyName;
		}
	}
}
