using System;
using System.Threading;

namespace HibernatingRhinos.Profiler.Client.Host
{
	/// <summary>
	/// The command-line mode: listens for profiling events until a ShuttingDown message arrives
	/// (sent by "/Shutdown"), then writes the report to the file.
	/// </summary>
	public class CommandLineClientService : ClientService
	{
		public const string StartedMessage = "Started to listen to profiling events";

		private readonly string reportFile;
		private readonly ManualResetEvent shutdownAndOutputReport = new ManualResetEvent(false);

		public CommandLineClientService(string reportFile)
		{
			this.reportFile = reportFile;
		}

		public void Run()
		{
			Initialize();
			Start();
			backendBridge.Start(UserPreferencesHolder.UserSettings.ListenPort);
			backendBridge.Notifications.ShutdownAndOutputReport += () => shutdownAndOutputReport.Set();
			Console.WriteLine(StartedMessage);

			shutdownAndOutputReport.WaitOne();

			backendBridge.EventsObserver.WaitForAllMessages();
			backendBridge.Reports.WaitForReports();
			XmlReportBuilder.Write(backendBridge, reportFile);
		}

		public override void Dispose()
		{
			base.Dispose();
			shutdownAndOutputReport.Close();
		}
	}
}
