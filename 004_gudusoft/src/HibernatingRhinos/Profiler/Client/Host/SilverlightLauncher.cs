/*
 * Starts the Silverlight out-of-browser launcher to run the profiler XAP in emulation mode and
 * reacts to how that process exits. Each launch reads the launcher's output and error streams on
 * background tasks into blocking collections. An exit callback decides whether the exit code is
 * handled; if not, the code, arguments and captured lines are logged and shown. One known exit
 * code triggers an uninstall, and a successful uninstall reopens the interface once. A missing
 * launcher or XAP file shows an error and ends the process.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using log4net;

namespace HibernatingRhinos.Profiler.Client.Host
{
	class SilverlightLauncher
	{
		public const string XapFileName = "HibernatingRhinos.Profiler.Client.SL.xap";

		/// <summary>
		/// Limits the reopen after a successful uninstall to one per instance, so repeated failures
		/// cannot cycle between opening and uninstalling.
		/// </summary>
		private bool recoveredAlreadyAndTriedToReOpenInterface;

		public static string SLLauncher
		{
			get
			{
				string programFilesPath = AssemblyFinder.GetProgramFilesX86();
				return Path.Combine(programFilesPath,
				                    @"Microsoft Silverlight\sllauncher.exe");
			}
		}

		public static string OriginUri
		{
			get
			{
				return Profile.Current.StatisticsUrl + "/" + XapFileName;
			}
		}

		private string XapFilePath
		{
			get
			{
				var xapFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, XapFileName);
				if (File.Exists(xapFilePath) == false)
				{
					// ShutdownWithErrorLogging calls Environment.Exit, so the path is returned
					// only when the file exists.
					ShutdownWithErrorLogging(string.Format("The {0} file is missing from the root directory.", xapFilePath));
				}
				return xapFilePath;
			}
		}

		private static readonly ILog Log = LogManager.GetLogger(typeof(SilverlightLauncher));

		public void EnsureSilverlightInstalled()
		{
			if (File.Exists(SLLauncher) == false)
			{
				ShutdownWithErrorLogging("Silverlight isn't installed, we can't run without Silverlight!");
			}
		}

		private void StartProcess(string slLauncherParameters, Func<int,bool> handleProcessExit)
		{
			// Lines are queued as the reader tasks get them, so the exit handler can drain
			// whatever was read.
			var output = new BlockingCollection<string>(new ConcurrentQueue<string>());
			var error = new BlockingCollection<string>(new ConcurrentQueue<string>());

			var process = Process.Start(new ProcessStartInfo
			{
				FileName = SLLauncher,
				Arguments = slLauncherParameters,
				RedirectStandardError = true,
				RedirectStandardOutput = true,
				UseShellExecute = false
			});

			Task.Factory.StartNew(() =>
			{
				string line;
				while ((line = process.StandardOutput.ReadLine()) != null)
				{
					output.Add(line);
				}
			});
			Task.Factory.StartNew(() =>
			{
				string line;
				while ((line = process.StandardError.ReadLine()) != null)
				{
					error.Add(line);
				}
			});
			// The callback returns true when it has dealt with the exit; only on false are the
			// details logged and shown in a message box.
			process.Exited += (sender, args) =>
			{
				var exitCode = process.ExitCode;
				if (handleProcessExit(exitCode))
					return;
				var sb = new StringBuilder();
				sb.AppendLine(string.Format("SLLauncher error code: {0} (0x{0:X}).", exitCode));
				sb.AppendLine(string.Format("SLLauncher parameters: {0}", slLauncherParameters));
				// These counts are taken before draining, so lines that arrive during the waits
				// below are printed but not counted.
				sb.AppendLine(string.Format("Output: {0}. Errors: {1}.", output.Count, error.Count));
				string str;
				// Each take waits up to one second, so draining stops once a second passes with no
				// new line.
				while (output.TryTake(out str, 1000))
				{
					sb.AppendLine(str);
				}
				sb.AppendLine("--->");
				while (error.TryTake(out str, 1000))
				{
					sb.AppendLine(str);
				}

				var logMessage = sb.ToString();
				Log.Error(logMessage);
				MessageBox.Show(logMessage);
			};
			// Set after the handler is attached; without it the Exited event is not raised.
			process.EnableRaisingEvents = true;
		}

		private void OpenSilverlightInterfaceInternal()
		{
			var slLauncherParameters = string.Format(@"/emulate:""{0}"" /origin:""{1}"" /overwrite",
			                                         XapFilePath, OriginUri);
			StartProcess(slLauncherParameters, exitCode =>
			{
				// A normal exit is no error.
				if (exitCode == 0)
					return true;
				// The exit code that the log message below treats as the out-of-browser
				// application already being installed; it is handled by uninstalling.
				if (exitCode == unchecked((int)0x80070666))
				{
					Log.Info("OOB application was in already installed state. Trying to recover by uninstalling it.");
					UninstallOobApplication();
					return true;
				}
				Log.Error("Got an error when tried to start the user interface.");
				return false;
			});
		}


		public Task<Process> OpenSilverlightInterface()
		{
			OpenSilverlightInterfaceInternal();

			return Task.Factory.StartNew(() =>
			{
				// Polls up to 100 times at 100 ms, so the task yields null after about ten seconds
				// with no matching process.
				for (int i = 0; i < 100; i++)
				{
					var proc = GetSilverlightProcess();
					if (proc != null)
						return proc;
					Thread.Sleep(100);
				}
				return null;
			});
		}

		private void UninstallOobApplication()
		{
			var slLauncherParameters = string.Format(@"/uninstall:""{0}"" /origin:""{1}""",
			                                         XapFilePath, OriginUri);
			StartProcess(slLauncherParameters, errorCode =>
			{
				if (errorCode == 0)
				{
					// Reopening goes through the same exit callback, so a second failure with the
					// same code leads to another uninstall, but no second reopen.
					if (recoveredAlreadyAndTriedToReOpenInterface == false)
					{
						recoveredAlreadyAndTriedToReOpenInterface = true;
						OpenSilverlightInterfaceInternal();
					}
					return true;
				}
				Log.Error("Tried to uninstall the uninstall and got an error.");
				return false;
			});
		}

		private static void ShutdownWithErrorLogging(string errorMessage)
		{
			Log.Error(errorMessage);
			MessageBox.Show(errorMessage);
			// Ends with exit code 0 even though it reports an error.
			Environment.Exit(0);
		}


		public static IntPtr GetSilverlightGuiHandle()
		{
			var silverlightProcess = GetSilverlightProcess();
			if (silverlightProcess != null)
			{
				return silverlightProcess.MainWindowHandle;
			}
			// With no launcher process found, falls back to a window search by the profile display
			// name.
			return Win32.SearchForWindow(Profile.CurrentProfileDisplayName, 0);
		}

		public static Process GetSilverlightProcess()
		{
			// Returns the first process whose name contains "sllauncher" and whose main window
			// title starts with the profile display name, or null.
			return Process.GetProcesses().FirstOrDefault(process => process.ProcessName.Contains("sllauncher") &&
																	process.MainWindowTitle.StartsWith(Profile.CurrentProfileDisplayName));
		}
	}
}
