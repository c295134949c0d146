using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Model;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using HibernatingRhinos.Profiler.Client.Services.QueryResult;

namespace HibernatingRhinos.Profiler.Client.SL
{
	/// <summary>
	/// The UI's view of the back end: each call is one request to the host, answered through its
	/// callback (see AsyncBackend).
	/// </summary>
	public interface IAsyncBackendBridge : IDisposable
	{
		void ShowQueryPlanForStatement(string sql, ConnectionInfo connectionInfo, Action<QueryResponse<QueryPlanStep>> callback);
		void LoadQueryPlanFromFile(Action<QueryPlanStep> callback);
		void Pause();
		void Resume();
		void CollectGarbage();
		void SaveToFile();
		void OpenFile(StackTraceFrame frame);
		void StartLoadFromFile(Action<OpenFileInfo> callback);
		void GetLoadFileStatus(Guid loadFileId, Action<LoadFileStatus> callback);
		void CancelLoadFileStatus(Guid loadFileId);
		Task GetBackendNotificationsSinceLastRequest(long etag, Action<BackendNotification> callback);
		void GetSessionUsageSnapshot(Guid sessionId, Action<SessionUsageSnapshot> callback);
		void GetStatisticsSnapshots(Action<StatisticsSnapshot[]> callback);
		void GetOverallUsageSnapshot(Action<OverallUsageSnapshot> callback);
		void GetUniqueQueriesSnapshot(Action<IEnumerable<QueryAggregationSnapshot>> callback);
		void GetQueriesByMethodSnapshot(Action<IEnumerable<MethodQueriesSnapshot>> callback);
		void GetQueriesByUrlSnapshot(Action<IEnumerable<UrlQueriesSnapshot>> callback);
		void GetQueriesByIsolationLevelSnapshot(Action<IEnumerable<IsolationLevelQueriesSnapshot>> callback);
		void GetExpensiveQueriesSnapshot(Action<IEnumerable<QueryAggregationSnapshot>> callback);
		void Clear();
		void ClearExcept(IList<Guid> sessionIds);
		void GetUserSettings(Action<UserPreferences> callback);
		void SaveUserSettings(UserPreferences settings);
		void SaveUserSettings(UserPreferences settings, Action<UserPreferences> callback);
		void GetQueryResults(StatementSnapshot statement, ConnectionInfo connectionInfo, Action<QueryResponse<IList<QueryResultDataTable>>> callback);
		void GetOpenSessionStatistics(Action<IEnumerable<SessionStatistics>> callback);
		void GetAvailableAlerts(Action<IEnumerable<string>> callback);
		void ConfirmLicense(Action<LicenseInfo> callback);
		void ValidateLicenseFile(string license, Action<LicenseInfo> callback);
		void StartTrialLicense(string fullName, string email, string company, Action<LicenseInfo> callback);
		void IsInInitialTrialMode(Action<LicenseInfo> callback);
		void HasAgreementBeenAccepted(Action<bool> callback);
		void AcceptAgreement(Action<object> callback);
		void UpdateLicenseInfo(Action<LicenseInfo> callback);
		void DeactivateLicense(Action<object> callback);
		void CheckLicenseInvalidation(Action<LicenseInfo> callback);
		void GetCurrentBuild(Action<string> callback);
		void GetUpdateInfo(Action<ProfilerUpdateInfo> callback);
		void ForceAutoUpdate();
		void ApplyUpdate(Action<string> callback);
		void Exit(Action<string> callback);
		void Restart(Action<string> callback);
		void BrowseExternalConnectionAssembly(IExternalConnectionDefinition targetDefinition, Action<ExternalConnectionResponse> callback);
	}
}
