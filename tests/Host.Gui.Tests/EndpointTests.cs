using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.Client;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Filtering;
using Xunit;

namespace Host.Gui.Tests
{
	/// <summary>
	/// One host is shared by all tests in this class, so settings, agreement and trial state
	/// persist between them.
	/// </summary>
	public class EndpointTests : IClassFixture<DesktopHost>
	{
		private readonly DesktopHost host;

		public EndpointTests(DesktopHost host)
		{
			this.host = host;
		}

		[Fact]
		public void Reports_notifications_and_commands_reach_the_backend()
		{
			Assert.NotNull(host.Post<OverallUsageSnapshot>("Reports.OverallUsage.GetReportSnapshot()"));
			foreach (var report in new[] { "UniqueQueries", "ExpensiveQueries", "QueriesByMethod", "QueriesByUrl", "QueriesByIsolationLevel" })
				Assert.NotNull(host.Post<IEnumerable<object>>("Reports." + report + ".GetReportSnapshot()"));
			Assert.NotNull(host.Post<StatisticsSnapshot[]>("Notifications.GetStatisticsSnapshots"));
			// A capture loaded while paused is dropped, one loaded after Resume shows up, and Clear empties the sessions.
			host.Service.FileToChoose = Path.Combine(host.DataDirectory, "query.xml");
			// A single log4j event is one statement, taken with its thread s1 as one session.
			File.WriteAllText(host.Service.FileToChoose, "<log4j:event logger=\"HibernatingRhinos.Profiler.Appender.CustomReporting\" thread=\"s1\">" +
				"<log4j:message>SELECT Id FROM Orders&#13;&#10;-- db time: 4</log4j:message></log4j:event>");
			Assert.Null(host.Post<object>("Pause"));
			// While paused, the loaded statement is dropped, so no session changes.
			Assert.Empty(LoadChosenFile().ChangedSessions);
			Assert.Null(host.Post<object>("Resume"));
			var resumed = LoadChosenFile();
			Assert.Single(resumed.ChangedSessions);
			Assert.Single(resumed.ChangedStatements);
			Assert.Null(host.Post<object>("Clear"));
			// After Clear, no session remains to report.
			Assert.Empty(Notifications().ChangedSessions);
			Assert.NotEmpty(host.Post<IEnumerable<string>>("GetAvailableAlerts"));

			using (var client = new WebClient())
				Assert.Contains("cross-domain-access", client.DownloadString(host.Address + "clientaccesspolicy.xml"));
		}

		[Fact]
		public void Settings_are_saved_and_the_agreement_is_remembered()
		{
			var settings = host.Post<UserPreferences>("GetUserSettings");
			settings.WindowWidth = 1500;
			settings.Filters.Add(new FilterBySessionUrl { Url = "/orders" });
			host.Post<object>(new BackendRequest<UserPreferences> { Action = "SaveUserSettings", Argument = settings });
			Assert.Equal(1500, host.Post<UserPreferences>("GetUserSettings").WindowWidth);
			// The saved file is read back with BinaryFormatter to prove the filter was really
			// persisted, not just kept in memory.
			using (var saved = File.OpenRead(Path.Combine(Profile.SettingsDirectory, "UserSettings.v2")))
				Assert.Equal("/orders", ((FilterBySessionUrl)((UserPreferences)new BinaryFormatter().Deserialize(saved)).Filters.Single()).Url);
			settings.WindowWidth = 1600;
			// This action returns what it saved, so the new width comes back at once.
			Assert.Equal(1600, host.Post<UserPreferences>(new BackendRequest<UserPreferences> { Action = "SaveUserSettingsAndReturn", Argument = settings }).WindowWidth);

			Assert.False(host.Post<bool>("HasAgreementBeenAccepted"));
			host.Post<object>("AcceptAgreement");
			Assert.True(host.Post<bool>("HasAgreementBeenAccepted"));
		}

		[Fact]
		public void Every_license_is_refused_and_the_initial_trial_starts()
		{
			var confirmed = host.Post<LicenseInfo>("ConfirmLicense");
			Assert.False(confirmed.IsValidLicense);
			Assert.NotEmpty(confirmed.ErrorMessage);

			// Well formed but carrying no signature that the profiler's key (absent from this build) could verify.
			var validated = host.Post<LicenseInfo>(new LicenseRequest { Action = "ValidateLicenseFile", License = WellFormedLicense() });
			Assert.False(validated.IsValidLicense);

			// The trial mode must be off before the trial starts, or the final assertion proves
			// nothing.
			Assert.False(host.Post<LicenseInfo>("IsInInitialTrialMode").IsInInitialTrialMode);
			var trial = host.Post<LicenseInfo>(new LicenseRequest
			{
				Action = "StartTrialLicense",
				TrialRequestInfo = new TrialRequestInfo { FullName = "Test User", Email = "test@example.com", Company = "Tests" }
			});
			Assert.NotNull(trial.TrialLicenseTicket);
			Assert.True(host.Post<LicenseInfo>("IsInInitialTrialMode").IsInInitialTrialMode);
		}

		/// <summary>Loads the chosen file, waits until it is loaded and returns every notification since the start.</summary>
		private BackendNotification LoadChosenFile()
		{
			var token = host.Post<OpenFileInfo>("StartLoadFromFile").Token;
			// The load token is passed as the session id. Poll up to 100 times at 100 ms, and
			// continue even if loading never completes.
			for (var i = 0; i < 100 && host.Post<LoadFileStatus>("GetLoadFileStatus", token).Complete == false; i++)
				Thread.Sleep(100);
			return Notifications();
		}

		private BackendNotification Notifications()
		{
			// Etag 0 asks for every notification since the start, not just the new ones.
			return host.Post<BackendNotification>(new BackendNotificationRequest { Action = "Notifications.GetBackendNotificationsSinceLastRequest", Etag = 0 });
		}

		private static string WellFormedLicense()
		{
			// The expiration lies far ahead, so a refusal cannot come from expiry.
			return "<license id='" + Guid.NewGuid() + "' expiration='2099-01-01T00:00:00.0000000' type='Standard' prof='Uber' version='9'><name>Test User</name></license>";
		}
	}
}
