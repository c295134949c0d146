using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using HibernatingRhinos.Profiler.Appender.ProfiledDataAccess;
using HibernatingRhinos.Profiler.Client;
using HibernatingRhinos.Profiler.Integration;
using IsolationLevel = System.Data.IsolationLevel;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Host.Tests
{
	/// <summary>
	/// The host program: its command-line mode as CaptureProfilerOutput runs it, from the built executable,
	/// and its strong-name check. The settings folder is a temporary folder that the started processes inherit.
	/// </summary>
	public class HostProgramTests : IDisposable
	{
		private static readonly string HostExecutable =
			Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HibernatingRhinos.Profiler.Client.Host.exe");

		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own settings folder.
		/// </summary>
		private readonly string dataDirectory = Path.Combine(Path.GetTempPath(), "host-tests-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// XDG_DATA_HOME is process-wide. Test parallelization is disabled for the assembly, so
		/// each test's folder holds until the next constructor replaces it.
		/// </summary>
		public HostProgramTests()
		{
			Directory.CreateDirectory(dataDirectory);
			// Mono's LocalApplicationData, where the profiler keeps its settings: the started host reads
			// its listen port from the settings saved there.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataDirectory);
			port = TestSupport.FreePort();
			// Save must run after XDG_DATA_HOME is set, or the port is written to the real
			// settings folder. The port is only free when probed and could be taken before the
			// host binds it.
			new UserPreferences { ListenPort = port }.Save();
		}

		private readonly int port;

		[Fact]
		public async Task Report_holds_what_the_application_did()
		{
			var capture = new CaptureProfilerOutput(HostExecutable);
			// The whole capture runs on a task so it can be bounded by the 90 s timeout below.
			var run = Task.Run(() =>
			{
				capture.StartListening();
				RunApplication(port);
				return capture.StopAndReturnReport();
			});
			try
			{
				// On a timeout the assertion fails, and the finally block kills the host so it
				// does not outlive the test.
				Assert.Same(run, await Task.WhenAny(run, Task.Delay(TimeSpan.FromSeconds(90))));
			}
			finally
			{
				// The process sits in the private field listeningProcess and is read by
				// reflection. If that field is renamed, GetField returns null and this line
				// throws.
				var process = (Process) typeof(CaptureProfilerOutput)
					.GetField("listeningProcess", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(capture);
				if (process != null && process.HasExited == false)
					process.Kill();
			}
			// Awaiting the task rethrows any exception raised during the run.
			var report = await run;

			var session = Assert.Single(report.Sessions);
			Assert.Equal("6", session.StatementCount);
			var select = session.Queries.Single(query => query.ShortSql.StartsWith("SELECT"));
			Assert.NotNull(select.Duration.WithMaterialization);
			// Both inserted rows have Total 10, so the SELECT returns two rows. The empty loop
			// still reads each of them through the profiled reader.
			Assert.Equal(new[] { 2 }, select.RowCount);

			// The two identical INSERTs count as 2. CREATE and SELECT count 1 each, and the INSERT
			// comes first.
			Assert.Equal(new[] { "2", "1", "1" }, report.UniqueQueries.Select(query => query.Count));
			Assert.StartsWith("INSERT", report.UniqueQueries[0].ShortSql);
			Assert.Equal(3, report.ExpensiveQueries.Length);

			var method = Assert.Single(report.QueriesByMethod, m => m.FullName.EndsWith("." + nameof(RunApplication)));
			// Frames inside the appender must not be taken as the calling method.
			Assert.DoesNotContain(report.QueriesByMethod, m => m.FullName.StartsWith("HibernatingRhinos.Profiler.Appender"));
			Assert.Equal("4", method.StatementCount);
			var url = Assert.Single(report.QueriesByUrl);
			Assert.Equal("/orders", url.Uri);
			Assert.Equal("4", url.StatementCount);
			var isolationLevel = Assert.Single(report.QueriesByIsolationLevel);
			Assert.Equal("Serializable", isolationLevel.Level);
			// CREATE and the two INSERTs run inside the serializable transaction, which makes 3.
			// The SELECT runs after the commit.
			Assert.Equal("3", isolationLevel.StatementCount);

			Assert.Equal("1", report.OverallUsage.CountOfSessions);
			Assert.Equal(4m, report.OverallUsage.AverageStatementsPerSession);
			Assert.Equal("1", report.OverallUsage.NumberOfTransactions);
			Assert.Equal("1", report.OverallUsage.NumberOfTransactionCommits);
		}

		[Theory]
		[InlineData("/ReportFormat:Html \"/File:report.xml\"", "Unknown report format 'Html'")]
		[InlineData("/ReportFormat:Xml", "Missing report file")]
		[InlineData("/ReportFormat:Xml \"/File:report.xml\"", "Another application is already running")]
		public async Task Refuses_an_unknown_report_format_a_missing_file_or_a_second_instance(string arguments, string error)
		{
			// The listen port taken, as by a profiler already running.
			var running = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Any, port);
			running.Start();
			using (var process = Process.Start(new ProcessStartInfo
			{
				FileName = HostExecutable,
				Arguments = "/CmdLineMode " + arguments,
				RedirectStandardError = true,
				UseShellExecute = false
			}))
			{
				// Standard error is read to its end before WaitForExit, so a full pipe cannot
				// block the child process.
				var standardError = await process.StandardError.ReadToEndAsync();
				Assert.True(process.WaitForExit(30000), "The host did not exit");
				Assert.NotEqual(0, process.ExitCode);
				Assert.StartsWith(error, standardError); // the reason alone, without a stack trace
			}
			running.Stop();
		}

		[Fact]
		public void An_unverified_build_keeps_auto_update_forced_and_usage_tracking_on()
		{
			// The build carries no strong-name signature, and Mono has no mscoree to verify one.
			var preferences = new UserPreferences { AutoUpdate = false, AvoidTrackingFeaturesUsage = true };
			// The setters do not take effect here: AutoUpdate reads true and
			// AvoidTrackingFeaturesUsage reads false, whatever was assigned.
			Assert.True(preferences.AutoUpdate);
			Assert.False(preferences.AvoidTrackingFeaturesUsage);
		}

		[Fact]
		public void Settings_read_back_from_their_file_take_changes()
		{
			// The preferences are serialized and read back with BinaryFormatter. The deserialized
			// copy must still accept a new ListenPort.
			var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			using (var file = new MemoryStream())
			{
				formatter.Serialize(file, new UserPreferences { ListenPort = port });
				file.Position = 0;
				var loaded = (UserPreferences)formatter.Deserialize(file);
				loaded.ListenPort = port + 1;
				Assert.Equal(port + 1, loaded.ListenPort);
			}
		}

		/// <summary>
		/// The profiled application: one SQLite connection (one session) under the URL /orders, with a
		/// serializable transaction.
		/// </summary>
		private static void RunApplication(int port)
		{
			// This is the port saved in the preferences, which the started host listens on.
			ProfilerInfrastructure.Initialize(new EntityFrameworkAppenderConfiguration { Port = port });
			// This sets the URL the report groups by. The finally block resets it so it does not
			// carry over to later code in the process.
			ProfilerIntegration.CurrentSessionContext = "/orders";
			try
			{
				var appender = new EntityFrameworkAppender("Orders");
				// An in-memory SQLite database lasts only as long as this connection.
				// ProfiledDataReader wraps readers so that the rows read are reported.
				using (DbConnection connection = new ProfiledConnection(new SqliteConnection("Data Source=:memory:"), appender,
					       DbReaderWrappingMode.ProfiledDataReader, Guid.NewGuid(), null))
				{
					connection.Open();
					using (var transaction = connection.BeginTransaction(IsolationLevel.Serializable))
					{
						Execute(connection, transaction, "CREATE TABLE Orders (Id INTEGER PRIMARY KEY, Total INTEGER)");
						Execute(connection, transaction, "INSERT INTO Orders (Total) VALUES (10)");
						Execute(connection, transaction, "INSERT INTO Orders (Total) VALUES (10)");
						transaction.Commit();
					}
					using (var command = connection.CreateCommand())
					{
						command.CommandText = "SELECT Id, Total FROM Orders WHERE Total = 10";
						using (var reader = command.ExecuteReader())
						{
							while (reader.Read())
							{
							}
						}
					}
				}
				// Flushing before Shutdown lets the host receive every message before the report
				// is taken.
				ProfilerInfrastructure.MessageDispatcher.WaitForAllMessagesToBeFlushed(TimeSpan.FromSeconds(10));
			}
			finally
			{
				ProfilerIntegration.CurrentSessionContext = null;
				ProfilerInfrastructure.Shutdown();
			}
		}

		private static void Execute(DbConnection connection, DbTransaction transaction, string sql)
		{
			using (var command = connection.CreateCommand())
			{
				// Assigning the transaction puts the statement under the serializable level that
				// the report counts.
				command.Transaction = transaction;
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		public void Dispose()
		{
			try
			{
				// A file still held open leaves the folder behind instead of failing the test.
				Directory.Delete(dataDirectory, true);
			}
			catch (IOException)
			{
			}
		}
	}
}
