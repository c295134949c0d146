using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Exceptions;
using HibernatingRhinos.Profiler.Client;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using Xunit;

namespace Host.Gui.Tests
{
	/// <summary>
	/// The class shares one DesktopHost, and this test ends by calling Exit, so any other test
	/// added to this class would find the host already stopped.
	/// </summary>
	public class FileAndExitTests : IClassFixture<DesktopHost>
	{
		private const string SqlServerPlan =
			"<ShowPlanXML xmlns='http://schemas.microsoft.com/sqlserver/2004/07/showplan' Version='1.1'><BatchSequence><Batch><Statements>" +
			"<StmtSimple StatementText='select Id from Users' StatementId='1' StatementType='SELECT'><QueryPlan CachedPlanSize='8'>" +
			"<RelOp NodeId='0' PhysicalOp='Clustered Index Scan' LogicalOp='Clustered Index Scan' EstimateRows='10' EstimatedTotalSubtreeCost='0.0032'>" +
			"<OutputList><ColumnReference Database='[db]' Schema='[dbo]' Table='[Users]' Column='Id'/></OutputList>" +
			"<IndexScan Ordered='false'><DefinedValues/><Object Database='[db]' Schema='[dbo]' Table='[Users]' Index='[PK_Users]' IndexKind='Clustered'/></IndexScan>" +
			"</RelOp></QueryPlan></StmtSimple></Statements></Batch></BatchSequence></ShowPlanXML>";

		private readonly DesktopHost host;

		public FileAndExitTests(DesktopHost host)
		{
			this.host = host;
		}

		[Fact]
		public void Files_load_back_a_second_instance_hands_over_its_file_and_exit_stops_the_host()
		{
			var file = Path.Combine(host.DataDirectory, "session.capture");
			// The service returns FileToChoose in place of a file picked by the user. Setting it
			// to null further down makes StartLoadFromFile answer with an empty token.
			host.Service.FileToChoose = file;
			host.Post<object>("SaveToFile");
			Assert.True(File.Exists(file));

			var opened = host.Post<OpenFileInfo>("StartLoadFromFile");
			Assert.NotEqual(Guid.Empty, opened.Token);
			LoadFileStatus status = null;
			// Loading runs in the background. This polls up to 100 times, 100 ms apart, so it
			// gives up after about 10 s. The status starts as null, so the loop always posts at
			// least once.
			for (var i = 0; i < 100 && (status == null || status.Complete == false); i++, Thread.Sleep(100))
				status = host.Post<LoadFileStatus>("GetLoadFileStatus", opened.Token);
			Assert.True(status.Complete);

			host.Service.FileToChoose = null;
			Assert.Equal(Guid.Empty, host.Post<OpenFileInfo>("StartLoadFromFile").Token);

			host.Service.FileToChoose = Path.Combine(host.DataDirectory, "scan.sqlplan");
			File.WriteAllText(host.Service.FileToChoose, SqlServerPlan);
			// The plan's one RelOp sits three levels below the returned step. Each Single() fails
			// if that level has anything other than exactly one child.
			var relOp = host.Post<QueryPlanStep>("LoadQueryPlanFromFile").Children.Single().Children.Single().Children.Single();
			Assert.Equal("Clustered Index Scan", relOp.Name);
			// Index joins the Database, Schema, Table and Index attributes of the plan's Object
			// element with dots. Cost is EstimatedTotalSubtreeCost exactly as written in the XML.
			Assert.Equal("[db].[dbo].[Users].[PK_Users]", relOp.VisibleProperties["Index"]);
			Assert.Equal("0.0032", relOp.VisibleProperties["Cost"]);

			// A capture file given to a second instance goes to this one, which loads it and tells the UI.
			var capture = Path.Combine(host.DataDirectory, "custom.capture");
			// The appender writes to this file instead of a port. Flushing and then Shutdown
			// complete the file before the second instance is given it.
			ProfilerInfrastructure.Initialize(new EntityFrameworkAppenderConfiguration { FileToLogTo = capture });
			CustomQueryReporting.ReportQuery(Guid.NewGuid().ToString(), "SELECT Id FROM Users", null, 1, 2, 1);
			ProfilerInfrastructure.MessageDispatcher.WaitForAllMessagesToBeFlushed(TimeSpan.FromSeconds(5));
			ProfilerInfrastructure.Shutdown();
			using (var second = new DesktopClientService())
			{
				second.Initialize();
				// The second instance finds this host running, hands it the file and then throws
				// instead of starting.
				Assert.Throws<AnotherApplicationIsAlreadyRunningAndControlWasMovedToItException>(() => second.StartDesktop(capture, "http://localhost:" + TestSupport.FreePort() + "/"));
			}
			BackendNotification notification = null;
			// The hand-over reaches this host asynchronously, so this polls until a notification
			// carries OpenFileInfo.
			for (var i = 0; i < 100 && (notification == null || notification.OpenFileInfo == null); i++, Thread.Sleep(100))
				notification = host.Post<BackendNotification>(new BackendNotificationRequest { Action = "Notifications.GetBackendNotificationsSinceLastRequest" });
			Assert.True(notification.BringApplicationToFront);
			Assert.Equal(capture, notification.OpenFileInfo.FileName);
			Assert.NotEqual(Guid.Empty, notification.OpenFileInfo.Token);
			// Status is assigned inside the condition, so it is never null at the assert that
			// follows.
			for (var i = 0; i < 100 && (status = host.Post<LoadFileStatus>("GetLoadFileStatus", notification.OpenFileInfo.Token)).Complete == false; i++)
				Thread.Sleep(100);
			Assert.True(status.Complete);
			Assert.Null(status.ExceptionMessage);
			// This request returns only what changed since the previous one, which now includes
			// the statements loaded from the capture.
			notification = host.Post<BackendNotification>(new BackendNotificationRequest { Action = "Notifications.GetBackendNotificationsSinceLastRequest" });
			Assert.Contains(notification.ChangedStatements, statement => statement.RawSql.StartsWith("SELECT Id FROM Users"));

			host.Post<object>("Exit");
			Assert.True(host.Service.IsClosing);
			// IsClosing is already set, so RunUntilClosed must return here. After that the
			// endpoint no longer answers, and Post throws WebException.
			host.Service.RunUntilClosed(new string[0]);
			Assert.Throws<WebException>(() => host.Post<object>("Pause"));
		}
	}
}
