/*
 * Starts the Silverlight user interface by running sllauncher.exe in emulate mode with the local
 * XAP and an origin URI, then finds the launched process by name and window title. Each launch
 * runs through StartProcess, which buffers the process output and passes the exit code to a
 * handler. If the launch exits with the code treated as "already installed", the application is
 * uninstalled and, once per instance, opened again. A missing launcher or XAP file shows a message
 * and ends the process.
 */
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Appender.Util;
using System;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Linq;
using log4net;
using System.IO;
using System.Threading;
using System.Text;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Client.Host;
namespace HibernatingRhinos.Profiler.Client.Host
{
	public class SilverlightLauncher
	{
		/// <summary>
		/// Names both the local file beside the executable and the last segment of the origin URI.
		/// </summary>
		public const string XapFileName = "HibernatingRhinos.Profiler.Client.SL.xap";
		private readonly static ILog Log;
		/// <summary>
		/// Set after the first successful uninstall, so the reopen it triggers happens only once
		/// per instance.
		/// </summary>
		private bool recoveredAlreadyAndTriedToReOpenInterface;

		public static string SLLauncher
		{
			get
			{
				return Path.Combine(AssemblyFinder.GetProgramFilesX86(), "Microsoft Silverlight\\sllauncher.exe");
			}
		}

		public static string OriginUri
		{
			get
			{
				// E.g. a StatisticsUrl of "{url}" gives
				// "{url}/HibernatingRhinos.Profiler.Client.SL.xap".
				return string.Concat(Profile.Current.StatisticsUrl, "/", SilverlightLauncher.XapFileName);
			}
		}

		private string XapFilePath
		{
			get
			{
				string xapFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SilverlightLauncher.XapFileName);
				if (!File.Exists(xapFilePath))
				{
					// Environment.Exit inside ends the process, so the path is returned only when
					// the file exists.
					SilverlightLauncher.ShutdownWithErrorLogging(string.Format("The {0} file is missing from the root directory.", xapFilePath));
				}
				return xapFilePath;
			}
		}

		static SilverlightLauncher()
		{
			SilverlightLauncher.Log = LogManager.GetLogger(typeof(SilverlightLauncher));
		}

		public void EnsureSilverlightInstalled()
		{
			if (!File.Exists(SilverlightLauncher.SLLauncher))
			{
				SilverlightLauncher.ShutdownWithErrorLogging("Silverlight isn't installed, we can't run without Silverlight!");
			}
		}

		public static IntPtr GetSilverlightGuiHandle()
		{
			Process silverlightProcess = SilverlightLauncher.GetSilverlightProcess();
			if (silverlightProcess == null)
			{
				// With no matching process, the window is searched for by the profile's display
				// name instead.
				return Win32.SearchForWindow(Profile.CurrentProfileDisplayName, 0);
			}
			return silverlightProcess.MainWindowHandle;
		}

		public static Process GetSilverlightProcess()
		{
			// Scans all running processes for one whose name contains "sllauncher" and whose main
			// window title starts with the profile display name.
			return Process.GetProcesses().FirstOrDefault<Process>((Process process) => {
				if (!process.ProcessName.Contains("sllauncher"))
				{
					return false;
				}
				return process.MainWindowTitle.StartsWith(Profile.CurrentProfileDisplayName);
			});
		}

		private void OpenSilverlightInterfaceInternal()
		{
			string slLauncherParameters = string.Format("/emulate:\"{0}\" /origin:\"{1}\" /overwrite", this.XapFilePath, SilverlightLauncher.OriginUri);
			Func<int, bool> handleExit = (int exitCode) => {
				if (exitCode == 0)
				{
					return true;
				}
				// Per the log message, this exit code means the application was already installed;
				// returning true suppresses the error report while the uninstall retries the
				// launch.
				if (exitCode == -2147023258)
				{
					SilverlightLauncher.Log.Info("OOB application was in already installed state. Trying to recover by uninstalling it.");
					this.UninstallOobApplication();
					return true;
				}
				SilverlightLauncher.Log.Error("Got an error when tried to start the user interface.");
				return false;
			};
			this.StartProcess(slLauncherParameters, handleExit);
		}

		public Task<Process> OpenSilverlightInterface()
		{
			this.OpenSilverlightInterfaceInternal();
			// Polls up to 100 times at 100 ms, about ten seconds, for the window to appear, and
			// yields null if it never does.
			return Task.Factory.StartNew<Process>(() => {
				for (int i = 0; i < 100; i++)
				{
					Process silverlightProcess = SilverlightLauncher.GetSilverlightProcess();
					if (silverlightProcess != null)
					{
						return silverlightProcess;
					}
					Thread.Sleep(100);
				}
				return null;
			});
		}

		private void StartProcess(string slLauncherParameters, Func<int, bool> handleProcessExit)
		{
			// Lines from the two reader tasks are queued here so the Exited handler can dump them
			// into its report.
			BlockingCollection<string> output = new BlockingCollection<string>(new ConcurrentQueue<string>());
			BlockingCollection<string> error = new BlockingCollection<string>(new ConcurrentQueue<string>());
			Process process = Process.Start(new ProcessStartInfo
			{
				FileName = SilverlightLauncher.SLLauncher,
				Arguments = slLauncherParameters,
				RedirectStandardError = true,
				RedirectStandardOutput = true,
				UseShellExecute = false
			});
			// Both redirected streams are read on their own tasks, so neither pipe fills up and
			// stalls the launcher.
			Task.Factory.StartNew(() => {
				string line;
				while ((line = process.StandardOutput.ReadLine()) != null)
				{
					output.Add(line);
				}
			});
			Task.Factory.StartNew(() => {
				string line;
				while ((line = process.StandardError.ReadLine()) != null)
				{
					error.Add(line);
				}
			});
			process.Exited += (object sender, EventArgs args) => {
				string line;
				int exitCode = process.ExitCode;
				// A handler returning true means the exit was expected or already dealt with, so
				// nothing is reported.
				if (handleProcessExit(exitCode))
				{
					return;
				}
				StringBuilder stringBuilder = new StringBuilder();
				// E.g. exit code 1 is written as "1 (0x1)".
				stringBuilder.AppendLine(string.Format("SLLauncher error code: {0} (0x{0:X}).", exitCode));
				stringBuilder.AppendLine(string.Format("SLLauncher parameters: {0}", slLauncherParameters));
				stringBuilder.AppendLine(string.Format("Output: {0}. Errors: {1}.", output.Count, error.Count));
				// Each TryTake waits up to one second, giving the reader tasks time to add
				// remaining lines; the first timeout ends that stream's dump.
				while (output.TryTake(out line, 1000))
				{
					stringBuilder.AppendLine(line);
				}
				stringBuilder.AppendLine("--->");
				while (error.TryTake(out line, 1000))
				{
					stringBuilder.AppendLine(line);
				}
				string logMessage = stringBuilder.ToString();
				SilverlightLauncher.Log.Error(logMessage);
				MessageBox.Show(logMessage);
			};
			// Exited is only raised once this is set, after the handler is attached.
			process.EnableRaisingEvents = true;
		}

		private void UninstallOobApplication()
		{
			string slLauncherParameters = string.Format("/uninstall:\"{0}\" /origin:\"{1}\"", this.XapFilePath, SilverlightLauncher.OriginUri);
			// A failed uninstall is reported; a successful one reopens the interface only the
			// first time.
			Func<int, bool> handleExit = (int errorCode) => {
				if (errorCode != 0)
				{
					SilverlightLauncher.Log.Error("Tried to uninstall the uninstall and got an error.");
					return false;
				}
				if (!this.recoveredAlreadyAndTriedToReOpenInterface)
				{
					this.recoveredAlreadyAndTriedToReOpenInterface = true;
					this.OpenSilverlightInterfaceInternal();
					return true;
				}
				return true;
			};
			this.StartProcess(slLauncherParameters, handleExit);
		}

		private static void ShutdownWithErrorLogging(string errorMessage)
		{
			SilverlightLauncher.Log.Error(errorMessage);
			MessageBox.Show(errorMessage);
			// Exits with code 0 even though this path reports an error.
			Environment.Exit(0);
		}
	}
}
