using System;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Exceptions;
using HibernatingRhinos.Profiler.Client.Host;
using log4net;

namespace HibernatingRhinos.Profiler.Client
{
	public partial class HostProgram
	{
		/// <summary>
		/// The desktop mode: the backend on the listen port (or control handed to the instance already there),
		/// the user interface's endpoint on http://localhost:17560/, the Silverlight user interface, the update
		/// check, and the wait for exit, restart or update. A file given on the command line is loaded, or goes
		/// with the hand-off to the running instance, which loads it.
		/// </summary>
		public static int RunDesktopMode(string[] args)
		{
			var log = LogManager.GetLogger(typeof(HostProgram));
			var contextFile = args.FirstOrDefault(File.Exists);
			using (var clientService = new DesktopClientService())
			{
				clientService.Initialize();
				try
				{
					clientService.StartDesktop(contextFile);
				}
				catch (AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException e)
				{
					log.Info(e.Message);
					return 0;
				}

				var launcher = new SilverlightLauncher();
				launcher.EnsureSilverlightInstalled();
				launcher.OpenSilverlightInterface();

				clientService.CheckForUpdates();
				clientService.RunUntilClosed(args);
			}
			return 0;
		}
	}
}
