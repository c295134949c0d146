using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Google.Protobuf;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.BackEnd.Exceptions;
using HibernatingRhinos.Profiler.Client.Host;

namespace HibernatingRhinos.Profiler.Client
{
	/// <summary>
	/// The program's start.
	/// <para>/CmdLineMode /ReportFormat:Xml "/File:&lt;path&gt;" listens for profiling events and, when told to
	/// shut down, writes the report to the file.</para>
	/// <para>/Shutdown tells the instance listening on this machine to write its report and stop.</para>
	/// <para>Without a switch the desktop mode runs (HostProgram.Desktop.cs).</para>
	/// </summary>
	public partial class HostProgram
	{
		private const string SupportedReportFormat = "Xml";

		[DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
		private static extern bool NativeStrongNameSignatureVerificationEx(string wszFilePath, bool fForceVerification, ref bool pfWasVerified);

		/// <summary>
		/// Where the runtime has no mscoree (Mono on Linux) the signature cannot be verified, and the
		/// assembly counts as unverified.
		/// </summary>
		public static bool StrongNameSignatureVerificationEx(string wszFilePath, bool fForceVerification, ref bool pfWasVerified)
		{
			try
			{
				return NativeStrongNameSignatureVerificationEx(wszFilePath, fForceVerification, ref pfWasVerified);
			}
			catch (DllNotFoundException)
			{
				return false;
			}
			catch (EntryPointNotFoundException)
			{
				return false;
			}
		}

		[STAThread]
		public static int Main(string[] args)
		{
			if (HasSwitch(args, "/Shutdown"))
				return ShutdownRunningInstance();
			if (HasSwitch(args, "/CmdLineMode"))
				return RunCommandLineMode(args);
			return RunDesktopMode(args);
		}

		private static int RunCommandLineMode(string[] args)
		{
			var reportFormat = GetSwitchValue(args, "/ReportFormat:");
			if (string.Equals(reportFormat, SupportedReportFormat, StringComparison.OrdinalIgnoreCase) == false)
			{
				Console.Error.WriteLine("Unknown report format '{0}'. Use /ReportFormat:{1}.", reportFormat, SupportedReportFormat);
				return 1;
			}
			var reportFile = GetSwitchValue(args, "/File:");
			if (string.IsNullOrWhiteSpace(reportFile))
			{
				Console.Error.WriteLine("Missing report file. Use \"/File:<path>\".");
				return 1;
			}

			using (var clientService = new CommandLineClientService(reportFile))
			{
				try
				{
					clientService.Run();
				}
				catch (AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException e)
				{
					Console.Error.WriteLine(e.Message);
					return 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Sends ShuttingDown to the instance listening on the listen port, which outputs its report
		/// and stops.
		/// </summary>
		private static int ShutdownRunningInstance()
		{
			try
			{
				using (var client = new TcpClient())
				{
					client.Connect(IPAddress.Loopback, UserPreferencesHolder.UserSettings.ListenPort);
					using (var stream = client.GetStream())
					{
						AppenderVersion.WriteVersion(stream);
						new MessageWrapper
						{
							Type = MessageWrapper.Types.MessageType.ShuttingDown,
							MessageId = Guid.NewGuid().ToString()
						}.WriteDelimitedTo(stream);
						stream.Flush();
					}
				}
				return 0;
			}
			catch (SocketException e)
			{
				Console.Error.WriteLine("Could not reach a running profiler to shut down: " + e.Message);
				return 1;
			}
		}

		private static bool HasSwitch(string[] args, string name)
		{
			return args.Any(arg => string.Equals(arg, name, StringComparison.OrdinalIgnoreCase));
		}

		private static string GetSwitchValue(string[] args, string prefix)
		{
			return args
				.Where(arg => arg.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
				.Select(arg => arg.Substring(prefix.Length).Trim('"'))
				.FirstOrDefault();
		}
	}
}
