using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Google.Protobuf;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using Xunit;

namespace HibernatingRhinos.Profiler.BackEnd.Tests
{
	/// <summary>
	/// Profile.Current is static, so every test of the backend sits in this one class and runs in turn.
	/// </summary>
	public class BackendBridgeTests : IDisposable
	{
		private const int Debug = (int)Appender.Level.Debug;
		private static readonly DateTime Start = new DateTime(2026, 1, 1, 12, 0, 0, DateTimeKind.Utc);
		private readonly List<string> filesToDelete = new List<string>();
		// The listener keeps its capture files here, so the test can remove them.
		private readonly string captureFolder = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid());

		public BackendBridgeTests()
		{
			Directory.CreateDirectory(captureFolder);
		}

		public void Dispose()
		{
			Profile.Current = null;
			foreach (var file in filesToDelete)
				File.Delete(file);
			Directory.Delete(captureFolder, true);
		}

		private static MessageWrapper Log(string logger, string message, int ms)
		{
			return new MessageWrapper
			{
				MessageId = Guid.NewGuid().ToString(),
				Type = MessageWrapper.Types.MessageType.Message,
				Message = new LoggingEventMessage
				{
					Logger = logger,
					Message = message,
					Level = Debug,
					SessionId = "s1",
					ThreadId = "1",
					DateAsMillisecondsSinceUnixEpoch = (long)(Start.AddMilliseconds(ms) - ProfilerChannelHelpers.UnixEpoch).TotalMilliseconds
				}
			};
		}

		/// <summary>
		/// An EF unit of work: select N+1, an unbounded read of 1500 rows, more calls than the
		/// limit, a transaction with a write, all sent the way the appender does.
		/// </summary>
		private static IEnumerable<MessageWrapper> EntityFrameworkSession()
		{
			yield return new MessageWrapper
			{
				MessageId = Guid.NewGuid().ToString(),
				Type = MessageWrapper.Types.MessageType.ApplicationDetails,
				Application = new ApplicationInformation { Id = Guid.NewGuid().ToString(), Name = "Shop" }
			};
			var stats = new StatisticsInformation { Name = "ShopContext" };
			stats.Items.Add(new StatisticsInformation.Types.KeyValue { Key = "Queries", Value = { "7" } });
			yield return new MessageWrapper { MessageId = Guid.NewGuid().ToString(), Type = MessageWrapper.Types.MessageType.Stats, Stats = stats };

			int ms = 0;
			yield return Log("EntityFramework.Connection", "Connection opened", ms += 10);
			yield return Log("EntityFramework.Sql", "-- Statement q1\r\nSELECT * FROM Orders", ms += 10);
			yield return Log("EntityFramework.StatementRowCount", "Read 1500 rows for q1", ms += 10);
			for (int i = 0; i < 4; i++)
			{
				yield return Log("EntityFramework.Sql", "-- Statement c" + i + "\r\nSELECT * FROM Customers WHERE Id = @p0\r\n-- Parameters:\r\n-- @p0 = [-[" + i + "]-] [-[Int32 (0)]-]", ms += 10);
				yield return Log("EntityFramework.StatementRowCount", "Read 1 rows for c" + i, ms += 10);
			}
			yield return Log("EntityFramework.Transactions", "Transaction began: ReadCommitted", ms += 10);
			yield return Log("EntityFramework.Sql", "-- Statement u1\r\nUPDATE Orders SET Total = 1 WHERE Id = 1", ms += 10);
			yield return Log("EntityFramework.StatementStats", "Executed in 3 ms with 1 rows", ms += 10);
			yield return Log("EntityFramework.Transactions", "Transaction committed", ms += 10);
			yield return Log("EntityFramework.Connection", "Connection closed", ms += 10);
			yield return new MessageWrapper { MessageId = Guid.NewGuid().ToString(), Type = MessageWrapper.Types.MessageType.ShuttingDown };
		}

		private static void AssertEntityFrameworkSession(BackendBridge bridge)
		{
			var session = bridge.ModelBuilder.Sessions.Values.Single();
			Assert.False(session.IsOpen);
			var statements = session.Statements.ToArray();
			Assert.Equal(8, statements.Length); // 5 reads, begin, write, commit
			Assert.Equal(2, statements.Count(x => x.IsTransaction)); // begin and commit

			var unbounded = statements.First(x => x.RawSql == "SELECT * FROM Orders");
			Assert.Equal(new[] { 1500 }, unbounded.CountOfRows.ToArray());
			Assert.Contains(AlertInformation.ExcessiveNumberOfRowsWarning, unbounded.Alerts);
			Assert.Contains(AlertInformation.UnboundedResultSet, unbounded.Alerts);

			var repeated = statements.Where(x => x.RawSql.StartsWith("SELECT * FROM Customers")).ToArray();
			Assert.Equal(4, repeated.Length);
			Assert.Equal(new[] { false, false, false, true }, repeated.Select(x => x.Alerts.Contains(AlertInformation.SelectNPlusOne)));
			Assert.Equal("3", repeated[3].Parameters.Single().Value);

			var write = statements.Single(x => x.RawSql.StartsWith("UPDATE"));
			Assert.Equal(new[] { 1 }, write.CountOfRows.ToArray());
			Assert.Equal(3, write.Duration.InDatabase);
			// The limit is 5 statements; the 5th and 6th standard statements are flagged.
			Assert.Equal(2, statements.Count(x => x.Alerts.Contains(AlertInformation.TooManyDatabaseCalls)));
		}

		[Fact]
		public void AppenderStreamOverTcp_BuildsTheModel_AndItsSavedCaptureReplays()
		{
			Profile.Current = new EntityFrameworkProfile();
			var capture = Path.GetTempFileName();
			filesToDelete.Add(capture);

			using (var bridge = new BackendBridge())
			{
				bridge.Configuration.MaxNumberOfStatementsPerSession = 5;
				bridge.Configuration.TempFolderPath = captureFolder;
				var port = TestSupport.FreePort();
				bridge.Start(port);
				bool shutdownReportRequested = false;
				bridge.Notifications.ShutdownAndOutputReport += () => shutdownReportRequested = true;
				using (var client = new TcpClient())
				{
					client.Connect(IPAddress.Loopback, port);
					var stream = client.GetStream();
					AppenderVersion.WriteVersion(stream);
					foreach (var message in EntityFrameworkSession())
						message.WriteDelimitedTo(stream);
					stream.Flush();
				}
				TestSupport.WaitUntil(() => bridge.ModelBuilder.Sessions.Values.Any(s => s.IsOpen == false));
				bridge.EventsObserver.WaitForAllMessages();

				AssertEntityFrameworkSession(bridge);
				Assert.True(shutdownReportRequested);
				var session = bridge.ModelBuilder.Sessions.Values.Single();

				// What the UI polls.
				var notification = bridge.Notifications.GetBackendNotificationsSinceLastRequest(0);
				Assert.Contains(notification.ChangedSessions, s => s.InternalId == session.InternalId);
				Assert.Equal(8, notification.ChangedStatements.Count());
				// The host relays it to the UI as JSON, which reads it back.
				var json = Newtonsoft.Json.JsonConvert.SerializeObject(notification);
				Assert.Contains("SELECT * FROM Orders", json);
				var relayed = Newtonsoft.Json.JsonConvert.DeserializeObject<HibernatingRhinos.Profiler.BackEnd.Bridge.BackendNotification>(json);
				Assert.Contains(relayed.ChangedSessions, s => s.InternalId == session.InternalId);
				// Attached, then detached when the connection closed: nothing left to show.
				Assert.Empty(notification.AttachedApplicationsStatus);
				Assert.Equal("7", bridge.Notifications.GetStatisticsSnapshots().Single(s => s.Name == "ShopContext").Statistics["Queries"]);
				var usage = bridge.Notifications.GetSessionUsageSnapshot(session.InternalId);
				Assert.Equal(4, usage.AggregatedAlerts.Count); // rows, unbounded, N+1, too many calls
				Assert.Equal(8, session.GetStatementsSnapshots().Length);

				// The reports' snapshots.
				bridge.Reports.WaitForReports();
				Assert.Equal(3, bridge.Reports.UniqueQueries.GetReportSnapshot().Count());
				Assert.Contains(bridge.Reports.QueriesByTable.GetReportSnapshot(), t => t.Name.Contains("Orders"));
				// Raised when the row count arrived, after the reports got the statement.
				Assert.Contains(bridge.Reports.QueriesByAlert.GetReportSnapshot(), a => a.Alert == AlertInformation.UnboundedResultSet);
				var overall = bridge.Reports.OverallUsage.GetReportSnapshot();
				Assert.Equal(1, overall.CountOfSessions);
				Assert.Equal(1, overall.NumberOfTransactionCommits);

				bridge.SaveToFile(capture);
			}

			using (var replay = new BackendBridge())
			{
				replay.Configuration.MaxNumberOfStatementsPerSession = 5;
				replay.Initialize();
				var load = replay.StartLoadFromFile(capture);
				Bridge.LoadFileStatus status = null;
				TestSupport.WaitUntil(() => (status = replay.GetLoadFileStatus(load)).Complete);
				Assert.Null(status.ExceptionMessage); // the end of the file is no error
				AssertEntityFrameworkSession(replay);

				replay.Clear();
				Assert.Empty(replay.ModelBuilder.Sessions);
			}
		}

		[Fact]
		public void RefreshedSettings_ReachTheRulesAlreadyMade()
		{
			Profile.Current = new EntityFrameworkProfile();
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				Assert.NotEmpty(bridge.ModelBuilder.StatementProcessors); // made with the first configuration
				bridge.RefreshConfiguration(new ProfilerConfiguration { MaxRepeatedStatementsForSelectNPlusOne = 1 });
				for (int i = 0; i < 2; i++)
					bridge.EventsObserver.Publish(new HibernatingRhinos.Profiler.Appender.LoggingEventMessage
					{
						Logger = "EntityFramework.Sql", Message = "-- Statement q" + i + "\r\nSELECT Id FROM Orders WHERE Id = @p0", Level = Debug, SessionId = "s1", ThreadId = "1", Date = Start
					});
				bridge.EventsObserver.WaitForAllMessages();

				Assert.Contains(AlertInformation.SelectNPlusOne, bridge.ModelBuilder.Sessions.Values.Single().Statements.Last().Alerts);
			}
		}

		[Fact]
		public void InsertFromSelect_IsNoSelect_AndIsNotOfferedToRun()
		{
			Profile.Current = new EntityFrameworkProfile();
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				bridge.EventsObserver.Publish(new HibernatingRhinos.Profiler.Appender.LoggingEventMessage
				{
					Logger = "EntityFramework.Sql", Message = "-- Statement q1\r\nINSERT INTO OrdersArchive (Id)\r\nSELECT Id FROM Orders", Level = Debug, SessionId = "s1", ThreadId = "1", Date = Start
				});
				bridge.EventsObserver.WaitForAllMessages();

				var statement = bridge.ModelBuilder.Sessions.Values.Single().GetStatementsSnapshots().Single();
				Assert.False(statement.IsSelectStatement);
				Assert.False(statement.CanExecuteQuery);
			}
		}

		[Fact]
		public void Log4JXmlFile_LoadsWithTheHibernateEdition()
		{
			Profile.Current = new HibernateProfile();
			var file = Path.GetTempFileName();
			filesToDelete.Add(file);
			File.WriteAllText(file,
				"<log4j:event logger=\"org.hibernate.impl.SessionImpl\" timestamp=\"1000\" level=\"DEBUG\" thread=\"main\"><log4j:message>opened session at timestamp: 1</log4j:message></log4j:event>\n" +
				"<log4j:event logger=\"org.hibernate.SQL\" timestamp=\"1010\" level=\"DEBUG\" thread=\"main\"><log4j:message><![CDATA[select o.Id from Orders o]]></log4j:message></log4j:event>\n" +
				"<log4j:event logger=\"org.hibernate.impl.SessionImpl\" timestamp=\"1020\" level=\"DEBUG\" thread=\"main\"><log4j:message>closing session</log4j:message></log4j:event>\n",
				Encoding.UTF8);

			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				var load = bridge.StartLoadFromFile(file);
				TestSupport.WaitUntil(() => bridge.GetLoadFileStatus(load).Complete);

				var session = bridge.ModelBuilder.Sessions.Values.Single();
				var statement = session.Statements.Single();
				Assert.Equal("select o.Id from Orders o", statement.RawSql);
				// Hibernate's rule: a read outside a transaction.
				Assert.Contains(AlertInformation.UseOfImplicitTransactionIsDiscouragedSuggestion, statement.Alerts);
				Assert.Equal(TimeSpan.FromMilliseconds(20), session.Duration);
			}
		}

		private static void Publish(BackendBridge bridge, string sessionId, string threadId, params string[] loggerAndMessage)
		{
			for (int i = 0; i < loggerAndMessage.Length; i += 2)
				bridge.EventsObserver.Publish(new HibernatingRhinos.Profiler.Appender.LoggingEventMessage
				{
					Logger = loggerAndMessage[i], Message = loggerAndMessage[i + 1], Level = Debug, SessionId = sessionId, ThreadId = threadId, Date = Start
				});
			bridge.EventsObserver.WaitForAllMessages();
		}

		[Fact]
		public void TwoSessionsInOneRequest_OnlyOneOfThemWriting_IsNoMultipleWriteSessions()
		{
			Profile.Current = new EntityFrameworkProfile();
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				Publish(bridge, "s1", "ASP.Net/1", "EntityFramework.Connection", "Connection opened", "EntityFramework.Sql", "-- Statement q1\r\nSELECT Id FROM Orders");
				Publish(bridge, "s2", "ASP.Net/1", "EntityFramework.Connection", "Connection opened",
					"EntityFramework.Sql", "-- Statement u1\r\nUPDATE Orders SET Total = 1 WHERE Id = 1", "EntityFramework.Connection", "Connection closed");

				var write = bridge.ModelBuilder.Sessions.Values.Single(s => s.IsOpen == false).Statements.Single();
				Assert.Contains(AlertInformation.MultipleSessionsInTheSameRequest, write.Alerts);
				Assert.DoesNotContain(AlertInformation.MultipleWriteSessionsInTheSameRequest, write.Alerts);
			}
		}

		[Fact]
		public void RepeatedSelectAcrossSessions_IsSelectNPlusOneInTheSameRequest_OnlyOnARequestThread()
		{
			Profile.Current = new EntityFrameworkProfile();
			foreach (var thread in new[] { "ASP.Net/1", "worker" })
				using (var bridge = new BackendBridge())
				{
					bridge.Initialize();
					foreach (var session in new[] { "s1", "s2" })
						Publish(bridge, session, thread, "EntityFramework.Connection", "Connection opened",
							"EntityFramework.Sql", "-- Statement " + session + "a\r\nSELECT Id FROM Orders",
							"EntityFramework.Sql", "-- Statement " + session + "b\r\nSELECT Id FROM Orders", "EntityFramework.Connection", "Connection closed");

					var alerts = bridge.ModelBuilder.Sessions.Values.SelectMany(s => s.Statements).SelectMany(s => s.Alerts);
					Assert.Equal(thread == "ASP.Net/1", alerts.Contains(AlertInformation.SelectNPlusOneInTheSameRequest));
				}
		}

		[Fact]
		public void OverallUsage_CountsEachStatementOnce_HoweverOftenTheSessionIsUpdated()
		{
			Profile.Current = new EntityFrameworkProfile();
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				Publish(bridge, "s1", "1", "EntityFramework.Sql", "-- Statement q1\r\nSELECT Id FROM Orders",
					"EntityFramework.Sql", "-- Statement q2\r\nSELECT Id FROM Customers", "EntityFramework.Connection", "Connection closed");

				Assert.Equal(2, bridge.Reports.OverallUsage.GetReportSnapshot().AverageStatementsPerSession);
			}
		}

		[Fact]
		public void CosmosSnapshots_OfTheSameRequest_AreFoundInASet_WhateverTheirChargeOrStatus()
		{
			Func<double, HttpStatusCode, Bridge.Cosmos.CosmosRequestOperationSnapshot> snapshot = (charge, status) => new Bridge.Cosmos.CosmosRequestOperationSnapshot
			{
				CountOfRows = new int[0], Parameters = new Messages.Parameter[0], Alerts = new AlertInformation[0],
				DatabaseName = "shop", CollectionName = "orders", Body = "{}", RequestCharge = charge, StatusCode = status
			};
			var seen = new HashSet<object> { snapshot(2.5, HttpStatusCode.OK) };
			Assert.Contains(snapshot(4, HttpStatusCode.NotFound), seen);
		}

		[Fact]
		public void QueriesByIsolationLevel_FilesEachStatementUnderItsTransactionsLevel()
		{
			Profile.Current = new EntityFrameworkProfile();
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				Publish(bridge, "s1", "1", "EntityFramework.Connection", "Connection opened",
					"EntityFramework.Sql", "-- Statement q1\r\nSELECT Id FROM Orders",
					"EntityFramework.Transactions", "Transaction began: Serializable",
					"EntityFramework.Sql", "-- Statement u1\r\nUPDATE Orders SET Total = 1 WHERE Id = 1",
					"EntityFramework.Transactions", "Transaction committed",
					"EntityFramework.Transactions", "Transaction began: ReadCommitted",
					"EntityFramework.Sql", "-- Statement d1\r\nDELETE FROM Orders WHERE Id = 2",
					"EntityFramework.Transactions", "Transaction committed");

				var levels = bridge.Reports.QueriesByIsolationLevel.GetReportSnapshot()
					.ToDictionary(x => x.IsolationLevel, x => x.Statements.Select(s => s.RawSql.Split(' ')[0]).ToArray());
				Assert.Equal(new[] { "ReadCommitted", "Serializable" }, levels.Keys.OrderBy(x => x));
				Assert.Equal(new[] { "UPDATE" }, levels["Serializable"]);
				Assert.Equal(new[] { "DELETE" }, levels["ReadCommitted"]);
			}
		}

		[Fact]
		public void HibernateCachedQueries_KeepTheirSqlAndParameters()
		{
			Profile.Current = new HibernateProfile();
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				const string cache = "org.hibernate.cache.StandardQueryCache", prefix = "returning cached query results for: sql: ";
				Publish(bridge, "s1", "main", "org.hibernate.impl.SessionImpl", "opened session at timestamp: 1",
					cache, prefix + "select o.Id from Orders o",
					cache, prefix + "select o.Id from Orders o where o.Id=?; parameters: 5, ",
					cache, prefix + "select o.Id from Orders o where o.Note=:note; parameters: ; named parameters: {'note'='to be sent: 2.5 kg'}",
					cache, prefix + "select o.Id from Orders o where o.Id=? and o.Note=?; parameters: 5, abc, ; named parameters: {}");

				var statements = bridge.ModelBuilder.Sessions.Values.Single().Statements.ToArray();
				Assert.Equal(4, statements.Length);
				Assert.EndsWith("select o.Id from Orders o", statements[0].RawSql);
				Assert.Equal("5", statements[1].Parameters.Single().Value);
				Assert.Equal("to be sent: 2.5 kg", statements[2].Parameters.Single().Value);
				Assert.Equal(new[] { "5", "'abc'" }, statements[3].Parameters.Select(x => x.Value));
			}
		}

		[Fact]
		public void ClearingTheData_ClearsTheRequestsByAddressReport()
		{
			Profile.Current = new CosmosDBProfile();
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				bridge.Reports.RequestsByUrl.Add(new ModelBuilding.Cosmos.CosmosRequestOperation
				{
					Url = "/orders", RawSql = "SELECT * FROM c", SessionId = new Messages.SessionIdHolder { SessionId = "s1", ThreadId = "1", Timestamp = Start }
				});
				Assert.Single(bridge.Reports.RequestsByUrl.GetReportSnapshot());

				bridge.Clear();
				Assert.Empty(bridge.Reports.RequestsByUrl.GetReportSnapshot());
			}
		}

		/// <summary>
		/// Each edition's own logging processors turn its loggers' text into a session with a
		/// statement and a row count; the custom-reporting processors run in every edition.
		/// </summary>
		[Theory]
		[InlineData("NHibernate", "NHibernate.Impl.SessionImpl", "opened session", "NHibernate.SQL", "SELECT this_.Id FROM Orders this_ WHERE this_.Id = @p0; @p0 = 5 [Type: Int32 (0)]", "NHibernate.Impl.SessionImpl", "closing session")]
		[InlineData("LinqToSql", "LinqToSql.DataContext", "data context opened", "LinqToSql.SQL", "-- Statement q1\r\nSELECT [t0].[Id] FROM [Orders] AS [t0]", "LinqToSql.DataContext", "data context closed")]
		[InlineData("LLBLGen", "LLBLGen.Connection", "Connection opened", "LLBLGen.Sql", "-- Statement q1\r\nSELECT [Id] FROM [Orders]", "LLBLGen.Connection", "Connection closed")]
		[InlineData("EntityFramework", "EntityFramework.Connection", "Connection opened", "HibernatingRhinos.Profiler.Appender.CustomReporting", "SELECT Id FROM Orders\r\n-- db time: 4\r\n-- row count: 2", "EntityFramework.Connection", "Connection closed")]
		public void EachEditionsLoggingProcessors_BuildSessions(string edition, string openLogger, string open, string sqlLogger, string sql, string closeLogger, string close)
		{
			Profile.Current = Profile.InstantiateProfile(edition);
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				// The in-process path (InMemoryChannel) hands the appender's messages to the observer.
				int ms = 0;
				foreach (var line in new[] { new[] { openLogger, open }, new[] { sqlLogger, sql }, new[] { closeLogger, close } })
					bridge.EventsObserver.Publish(new HibernatingRhinos.Profiler.Appender.LoggingEventMessage
					{
						Logger = line[0], Message = line[1], Level = Debug, SessionId = "s1", ThreadId = "1", Date = Start.AddMilliseconds(ms += 10)
					});
				bridge.EventsObserver.WaitForAllMessages();

				var session = bridge.ModelBuilder.Sessions.Values.Single();
				Assert.False(session.IsOpen);
				var statement = session.Statements.Single();
				Assert.StartsWith("SELECT", statement.RawSql);
				if (edition == "NHibernate")
				{
					Assert.Equal("5", statement.Parameters.Single().Value);
					Assert.Contains(AlertInformation.UseOfImplicitTransactionIsDiscouragedSuggestion, statement.Alerts);

					// The schema export's DDL keeps its flag in the reports that aggregate queries.
					bridge.EventsObserver.Publish(new HibernatingRhinos.Profiler.Appender.LoggingEventMessage
					{
						Logger = "NHibernate.Tool.hbm2ddl.SchemaExport", Message = "create table Orders (Id INT not null)", Level = Debug, SessionId = "s2", ThreadId = "1", Date = Start.AddMilliseconds(ms += 10)
					});
					bridge.EventsObserver.WaitForAllMessages();
					bridge.Reports.WaitForReports();
					Predicate<Reports.QueryAggregationSnapshot> ddl = query => query.RawSql.StartsWith("create table") && query.Options == Messages.SqlStatementOptions.DDL;
					Assert.Contains(bridge.Reports.UniqueQueries.GetReportSnapshot(), ddl);
					Assert.Contains(bridge.Reports.ExpensiveQueries.GetReportSnapshot(), ddl);
				}
				if (edition == "EntityFramework")
				{
					Assert.Equal(new[] { 2 }, statement.CountOfRows.ToArray());
					Assert.Equal(4, statement.Duration.InDatabase);
				}
			}
		}

		/// <summary>
		/// A slot written again in place leaves the next new slot after the others, so it overwrites none.
		/// </summary>
		[Fact]
		public void PagedSessionsFile_KeepsOtherSlots_WhenOneIsWrittenAgain()
		{
			var engine = new Infrastructure.SerializationEngine();
			Func<string, byte[]> bytes = text =>
			{
				using (var ms = new MemoryStream())
				{
					new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(ms, text);
					return ms.ToArray();
				}
			};
			using (var stream = new MemoryStream())
			{
				var first = new Infrastructure.LocationOnFile(bytes("first").Length);
				var second = new Infrastructure.LocationOnFile(bytes("second").Length);
				engine.Serialize(stream, first, bytes("first"));
				engine.Serialize(stream, second, bytes("second"));
				engine.Serialize(stream, first, bytes("first again"));
				engine.Serialize(stream, new Infrastructure.LocationOnFile(bytes("third").Length), bytes("third"));

				Assert.Equal("first again", engine.Deserialize<string>(stream, first));
				Assert.Equal("second", engine.Deserialize<string>(stream, second));
			}
		}

		/// <summary>
		/// A parameter logged with its type, in a custom-reported query or a LINQ to SQL statement, keeps the bare type.
		/// </summary>
		[Theory]
		[InlineData("EntityFramework", "HibernatingRhinos.Profiler.Appender.CustomReporting", "SELECT Id FROM Orders WHERE Id = @p0\r\n-- Parameters:\r\n-- @p0 = [-[5]-] [-[Int32 (0)]-]\r\n-- db time: 4")]
		[InlineData("LinqToSql", "LinqToSql.SQL", "-- Statement q1\r\nSELECT [t0].[Id] FROM [Orders] AS [t0] WHERE [t0].[Id] = @p0\r\n-- Parameters:\r\n-- @p0 = [-[5]-] [-[Int32 (0)]-]")]
		public void LoggedParameters_KeepTheirType(string edition, string logger, string sql)
		{
			Profile.Current = Profile.InstantiateProfile(edition);
			using (var bridge = new BackendBridge())
			{
				bridge.Initialize();
				bridge.EventsObserver.Publish(new HibernatingRhinos.Profiler.Appender.LoggingEventMessage
				{
					Logger = logger, Message = sql, Level = Debug, SessionId = "s1", ThreadId = "1", Date = Start
				});
				bridge.EventsObserver.WaitForAllMessages();

				var parameter = bridge.ModelBuilder.Sessions.Values.Single().Statements.Single().Parameters.Single();
				Assert.Equal("5", parameter.Value);
				Assert.Equal("Int32 (0)", parameter.Type);
			}
		}
	}
}
