/*
 * Client-side bridge that turns each profiler operation into a JSON POST to the backend URL and
 * hands the reply to a callback on the UI thread. AsyncBackend's methods name an action and pick a
 * Delegate.Request overload. Delegate wraps that into a request object and builds a Message.
 * Message serializes it, posts it, deserializes the result and raises Completed, which Delegate
 * turns into the callback. Each successful post or web-level failure also publishes a
 * BackendConnectionEvent on the shared event aggregator, so connection status is reported apart
 * from individual callers.
 */
using System;
using System.Net;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Model;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using HibernatingRhinos.Profiler.Client.Services.QueryResult;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using System.Threading.Tasks;
using System.Windows;

namespace HibernatingRhinos.Profiler.Client.SL
{
	public partial class AsyncBackend : IAsyncBackendBridge
	{
		/// <summary>
		/// Computed once at type initialization, so the first use of AsyncBackend reads the hosting
		/// page; AddressUrl runs DetermineUri again on the same inputs.
		/// </summary>
		public static readonly Uri Address = DetermineUri();

		public static readonly string AddressUrl = DetermineUri().ToString();

		private static Uri DetermineUri()
		{
			if (Application.Current.IsRunningOutOfBrowser ||
				System.Windows.Browser.HtmlPage.Document.DocumentUri.Scheme == "file")
				return new Uri("http://localhost:17560");

			var localPath = System.Windows.Browser.HtmlPage.Document.DocumentUri.LocalPath;
			// LastIndexOf with an ordinal match: a path holding several "/profiler" segments is
			// cut at the last one.
			var idx = localPath.LastIndexOf("/profiler",
				StringComparison.Ordinal);
			if (idx != -1)
			{
				localPath = localPath.Substring(0, idx);
			}
			// The fragment is cleared so the page's #-part is not carried into the request URL.
			return new UriBuilder(System.Windows.Browser.HtmlPage.Document.DocumentUri)
			{
				Path = localPath + "/backend",
				Fragment = "",
			}.Uri;
		}
	}

	public static class Delegate
	{
		/// <summary>
		/// Sends the argument wrapped in a BackendRequest with the given action and ignores the
		/// reply; the returned task is the post itself.
		/// </summary>
		public static Task Request<T>(string message, T argument, IEventAggregator eventAggregator)
		{
			return Request<object, BackendRequest<T>>(new BackendRequest<T>
			{
				Argument = argument,
				Action = message
			}, eventAggregator, null);
		}
		
		/// <summary>
		/// The reply is deserialized as the same type as the argument, so the callback receives a
		/// T.
		/// </summary>
		public static Task Request<T>(string message, T argument, IEventAggregator eventAggregator, Action<T> callback)
		{
			return Request<T, BackendRequest<T>>(new BackendRequest<T>
			{
				Argument = argument,
				Action = message
			}, eventAggregator, callback);
		}

		/// <summary>
		/// The Guid travels as SessionRequest.SessionId; the no-id overloads below pass Guid.Empty
		/// and so use this same shape.
		/// </summary>
		public static Task Request<T>(string message, Guid sessionId, IEventAggregator eventAggregator, Action<T> callback)
		{
			var cmd = new SessionRequest
			{
				Action = message,
				SessionId = sessionId,
			};
			return Request<T, SessionRequest>(cmd, eventAggregator, callback);
		}

		/// <summary>
		/// Core path that every overload reaches. The callback is attached to Completed before
		/// Execute starts and is marshalled to the UI thread with whatever Result holds then; after
		/// a swallowed web failure that is default(TResult), e.g. null or false.
		/// </summary>
		public static Task Request<TResult, TCommand>(TCommand cmd, IEventAggregator eventAggregator, Action<TResult> callback)
		{
			var message = new Message<TCommand, TResult>(cmd, eventAggregator);
			if (callback != null)
				message.Completed += (src, args) => Execute.OnUIThread(() => callback(message.Result));
			return message.Execute();
		}

		/// <summary>
		/// This and the two overloads below return void, so the task is dropped and callers cannot
		/// await it or observe its failure.
		/// </summary>
		public static void Request<T>(string message, IEventAggregator eventAggregator, Action<T> callback)
		{
			Request(message, Guid.Empty, eventAggregator, callback);
		}

		public static void Request(string message, IEventAggregator eventAggregator)
		{
			Request<object>(message, eventAggregator, null);
		}

		public static void Request(string message, Guid guid, IEventAggregator eventAggregator)
		{
			Request<object>(message, guid, eventAggregator, null);
		}
	}

	/// <summary>
	/// One request/response round trip; Result and Completed belong to a single Execute, so each
	/// call builds a new instance.
	/// </summary>
	public class Message<T, TResult>
	{
		private readonly T message;
		private readonly IEventAggregator eventAggregator;
		/// <summary>
		/// Logged under the AsyncBackend type, so all bridge traffic shares one log category.
		/// </summary>
		private readonly ILog logger = LogManager.GetLog(typeof(AsyncBackend));

		public Message(T message, IEventAggregator eventAggregator)
		{
			this.message = message;
			this.eventAggregator = eventAggregator;
		}

		/// <summary>
		/// Set only after a successful deserialization; Completed handlers read it.
		/// </summary>
		public TResult Result { get; private set; }

		public async Task Execute()
		{
			string serialized;
			// A serialization failure rethrows before the request's try block, so Completed is not
			// raised, callbacks never run and the returned task faults.
			try
			{
				serialized = MessageSerializer.Serialize(message);
			}
			catch (Exception e)
			{
				logger.Error("Serialization error when serializing the message: " + message + ". Message Type: " + message.GetType().FullName, e);
				throw;
			}

			var client = new WebClient();

			client.Headers["Content-type"] = "application/json";
			client.Encoding = System.Text.Encoding.UTF8;

			string responseString = null;
			try
			{
				responseString = await client.UploadStringTaskAsync(AsyncBackend.AddressUrl, "POST", serialized);
				// Published as soon as the post returns and before deserialization; if
				// deserialization then throws, the OK event has already gone out and the general
				// catch logs the raw response and rethrows.
				eventAggregator.Publish(new BackendConnectionEvent(HttpStatusCode.OK));
				Result = MessageSerializer.Deserialize<TResult>(responseString);
			}
			catch (WebException e)
			{
				// Web failures are logged and swallowed: the task completes normally and Result
				// stays default. The status comes from the server's response when there is one;
				// with no response, InternalServerError is reported.
				logger.Error("Could not get response,", e);
				var statusCode = HttpStatusCode.InternalServerError;
				var webResponse = e.Response as HttpWebResponse;
				if (webResponse != null)
					statusCode = webResponse.StatusCode;
				eventAggregator.Publish(new BackendConnectionEvent(statusCode));
			}
			catch (Exception ex)
			{
				logger.Error("Error processing request, server response was: " + responseString, ex);
				throw;
			}
			finally
			{
				// Runs once the post has been attempted, whatever its outcome, so callbacks fire
				// on failure too; handler exceptions are logged here instead of replacing the
				// original exception or faulting the task.
				try
				{
					Completed(this, EventArgs.Empty);
				}
				catch (Exception e)
				{
					logger.Error("Error after completing the request.", e);
				}
			}
		}

		/// <summary>
		/// Starts with an empty handler, so raising it needs no null check.
		/// </summary>
		public event EventHandler Completed = delegate { };
	}

	public partial class AsyncBackend : IDisposable
	{
		/// <summary>
		/// Shared aggregator passed to every request; connection events are published on it.
		/// </summary>
		private readonly IEventAggregator eventAggregator;

		public AsyncBackend(IEventAggregator eventAggregator)
		{
			this.eventAggregator = eventAggregator;
		}


		#region IBackendBridge Members

		public void ShowQueryPlanForStatement(string sql, ConnectionInfo connectionInfo, Action<QueryResponse<QueryPlanStep>> callback)
		{
			// Resolves to the (command, aggregator, callback) overload, so the QueryRequest itself
			// is the body rather than being wrapped in a BackendRequest.
			Delegate.Request(new QueryRequest { Action = "ShowQueryPlanForStatement", Sql = sql, ConnectionInfo = connectionInfo }, eventAggregator, callback);
		}

		public void LoadQueryPlanFromFile(Action<QueryPlanStep> callback)
		{
			Delegate.Request("LoadQueryPlanFromFile", eventAggregator, callback);
		}

		public Guid Connect(System.Net.IPEndPoint endPoint)
		{
			throw new NotImplementedException("Remote connection has not yet been implemented for the SL port");
		}

		public void DisposeOf(Guid guid)
		{
			// The non-generic Guid overload wins over the generic argument overload, so the id is
			// sent as SessionRequest.SessionId; CancelLoadFileStatus takes the same path.
			Delegate.Request("DisposeOf", guid, eventAggregator);
		}

		public void Pause()
		{
			Delegate.Request("Pause", eventAggregator);
		}

		public void Resume()
		{
			Delegate.Request("Resume", eventAggregator);
		}

		public void CollectGarbage()
		{
			Delegate.Request("CollectGarbage", eventAggregator);
		}

		public void SaveToFile() {
			Delegate.Request("SaveToFile", eventAggregator);
		}

		public void OpenFile(StackTraceFrame frame)
		{
			// The OpenFileRequest becomes the argument of a BackendRequest whose Action is also
			// "OpenFile", so the action name appears twice in the body.
			Delegate.Request("OpenFile", new OpenFileRequest { Action = "OpenFile", Column = frame.Column, Line = frame.Line, Path = frame.FullFilename }, eventAggregator);
		}

		public void StartLoadFromFile(Action<OpenFileInfo> callback)
		{
			Delegate.Request("StartLoadFromFile", eventAggregator, callback);
		}

		public void GetLoadFileStatus(Guid loadFileId, Action<LoadFileStatus> callback)
		{
			// With a typed callback only the Guid overload can infer T, so the load-file id
			// travels in SessionId.
			Delegate.Request("GetLoadFileStatus", loadFileId, eventAggregator, callback);
		}

		public void CancelLoadFileStatus(Guid loadFileId)
		{
			Delegate.Request("CancelLoadFileStatus", loadFileId, eventAggregator);
		}

		public Task GetBackendNotificationsSinceLastRequest(long etag, Action<BackendNotification> callback)
		{
			// The only bridge method here that returns its task, so callers can await the
			// notification poll.
			return Delegate.Request(new BackendNotificationRequest {
					Action = "Notifications.GetBackendNotificationsSinceLastRequest",
					Etag = etag
				}, eventAggregator, callback);
		}

		public void GetSessionUsageSnapshot(Guid sessionId, Action<SessionUsageSnapshot> callback)
		{
			Delegate.Request("Notifications.GetSessionUsageSnapshot", sessionId, eventAggregator, callback);
		}

		public void GetStatisticsSnapshots(Action<StatisticsSnapshot[]> callback)
		{
			Delegate.Request("Notifications.GetStatisticsSnapshots", eventAggregator, callback);
		}

		public void GetOverallUsageSnapshot(Action<OverallUsageSnapshot> callback)
		{
			// Action strings are sent verbatim, including the trailing parentheses, and the reply
			// is deserialized as the callback's parameter type.
			Delegate.Request("Reports.OverallUsage.GetReportSnapshot()", eventAggregator, callback);
		}

		public void GetUniqueQueriesSnapshot(Action<System.Collections.Generic.IEnumerable<QueryAggregationSnapshot>> callback)
		{
			Delegate.Request("Reports.UniqueQueries.GetReportSnapshot()", eventAggregator, callback);
		}

		public void GetQueriesByMethodSnapshot(Action<IEnumerable<MethodQueriesSnapshot>> callback)
		{
			Delegate.Request("Reports.QueriesByMethod.GetReportSnapshot()", eventAggregator, callback);
		}

		public void GetQueriesByUrlSnapshot(Action<IEnumerable<UrlQueriesSnapshot>> callback)
		{
			Delegate.Request("Reports.QueriesByUrl.GetReportSnapshot()", eventAggregator, callback);
		}

		public void GetQueriesByIsolationLevelSnapshot(Action<IEnumerable<IsolationLevelQueriesSnapshot>> callback)
		{
			Delegate.Request("Reports.QueriesByIsolationLevel.GetReportSnapshot()", eventAggregator, callback);
		}

		public void GetExpensiveQueriesSnapshot(Action<System.Collections.Generic.IEnumerable<QueryAggregationSnapshot>> callback)
		{
			Delegate.Request("Reports.ExpensiveQueries.GetReportSnapshot()", eventAggregator, callback);
		}


		public void Clear()
		{
			Delegate.Request("Clear", eventAggregator);
		}

		public void ClearExcept(IList<Guid> sessionIds)
		{
			// The id list goes as a BackendRequest argument, not as a SessionRequest.
			Delegate.Request("ClearExcept", sessionIds, eventAggregator);
		}

		public void GetUserSettings(Action<UserPreferences> callback)
		{
			Delegate.Request("GetUserSettings", eventAggregator, callback);
		}

		public void SaveUserSettings(UserPreferences settings)
		{
			Delegate.Request("SaveUserSettings", settings, eventAggregator);
		}
		/// <summary>
		/// A distinct action is used so the saved preferences come back as the reply, typed like
		/// the argument.
		/// </summary>
		public void SaveUserSettings(UserPreferences settings, Action<UserPreferences> callback)
		{
			Delegate.Request("SaveUserSettingsAndReturn", settings, eventAggregator, callback);
		}

		public void GetQueryResults(StatementSnapshot statement, ConnectionInfo connectionInfo, Action<QueryResponse<IList<QueryResultDataTable>>> callback)
		{
			Delegate.Request(new QueryRequest<StatementSnapshot> { Action = "GetQueryResults", Argument = statement, ConnectionInfo = connectionInfo }, eventAggregator, callback);
		}

		/// <summary>
		/// Disposing only sends a "Dispose" request to the backend without waiting for it.
		/// </summary>
		public void Dispose()
		{
			Delegate.Request("Dispose", eventAggregator);
		}

		#endregion


		public void GetOpenSessionStatistics(Action<IEnumerable<SessionStatistics>> callback)
		{
			Delegate.Request("GetOpenSessionStatistics", eventAggregator, callback);
		}

		public void GetAvailableAlerts(Action<IEnumerable<string>> callback)
		{
			Delegate.Request("GetAvailableAlerts", eventAggregator, callback);
		}

		#region IBackendBridge Members


		public void ConfirmLicense(Action<LicenseInfo> callback)
		{
			Delegate.Request<LicenseInfo>("ConfirmLicense", eventAggregator, callback);
		}

		public void ValidateLicenseFile(string license, Action<LicenseInfo> callback)
		{
			Delegate.Request(new LicenseRequest
			{
				Action = "ValidateLicenseFile",
				License = license
			}, eventAggregator, callback);
		}
		
		public void StartTrialLicense(string fullName, string email, string company, Action<LicenseInfo> callback)
		{
			// Trial details are nested in TrialRequestInfo inside the LicenseRequest body.
			Delegate.Request(new LicenseRequest
			{
				Action = "StartTrialLicense",
				TrialRequestInfo = new TrialRequestInfo { FullName = fullName, Email = email, Company = company }
			}, eventAggregator, callback);
		}

		public void IsInInitialTrialMode(Action<LicenseInfo> callback)
		{
			Delegate.Request("IsInInitialTrialMode", eventAggregator, callback);
		}

		public void HasAgreementBeenAccepted(Action<bool> callback)
		{
			// If the post fails at the web level, the callback still runs, with false, since
			// Result stays default.
			Delegate.Request<bool>("HasAgreementBeenAccepted", eventAggregator, callback);
		}

		public void AcceptAgreement(Action<object> callback)
		{
			Delegate.Request("AcceptAgreement", eventAggregator, callback);
		}

		public void UpdateLicenseInfo(Action<LicenseInfo> callback)
		{
			Delegate.Request<LicenseInfo>("UpdateLicenseInfo", eventAggregator, callback);
		}

		public void DeactivateLicense (Action<object> callback)
		{
			Delegate.Request("DeactivateLicense", eventAggregator, callback);
		}

		#endregion

		#region IBackendBridge Members

		public void CheckLicenseInvalidation(Action<LicenseInfo> callback)
		{
			Delegate.Request<LicenseInfo>("CheckLicenseInvalidation", eventAggregator, callback);
		}


		public void GetCurrentBuild(Action<string> callback)
		{
			Delegate.Request("GetCurrentBuild", eventAggregator, callback);
		}

		public void GetUpdateInfo(Action<ProfilerUpdateInfo> callback)
		{
			Delegate.Request("GetUpdateInfo", eventAggregator, callback);	
		}

		public void ForceAutoUpdate()
		{
			Delegate.Request("ForceAutoUpdate", eventAggregator);	
		}

		public void ApplyUpdate(Action<string> callback)
		{
			Delegate.Request("ApplyUpdate", eventAggregator, callback);
		}

		public void Exit(Action<string> callback)
		{
			Delegate.Request("Exit", eventAggregator, callback);
		}

		public void Restart(Action<string> callback)
		{
			Delegate.Request("Restart", eventAggregator, callback);
		}

		public void BrowseExternalConnectionAssembly(IExternalConnectionDefinition targetDefinition, Action<ExternalConnectionResponse> callback)
		{
			// The connection definition is serialized into the request body, so MessageSerializer
			// must be able to handle it or the call throws before posting.
			Delegate.Request(new ExternalConnectionRequest
				                {
									Action = "BrowseExternalConnectionAssembly",
									ConnectionDefinition = targetDefinition
				                }, eventAggregator, callback);
		}

		#endregion
	}
}
