/*
 * Hosts the profiler backend for a user interface. String-named requests passed to RelayToBridge
 * are answered by the licensing, query plan, query result and settings services, by overridable
 * hooks, or, for any other action, by reflection on the BackendBridge. The constructor sets up
 * log4net, Initialize must run next to create the bridge and services, and StartForProduction
 * validates the configuration before starting the bridge. Exit, Restart and ApplyUpdate only raise
 * protected flags that this class does not act on itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Infrastructure.AutoUpdate;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Services;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using HibernatingRhinos.Profiler.Client.Services.QueryResult;
using log4net;
using log4net.Config;

namespace HibernatingRhinos.Profiler.Client.Host
{
	public class ClientService : IDisposable
	{
		/// <summary>
		/// Marker file in the profile settings directory; only its existence counts as acceptance,
		/// and its text is never read.
		/// </summary>
		private const string EulaAgreementFileName = "agreedToEula.txt";

		protected static readonly ILog Log = LogManager.GetLogger(typeof(ClientService));

		protected BackendBridge backendBridge;
	    protected LicensingService licensingService;
	    private QueryPlanService queryPlanService;
	    private QueryResultService queryResultService;
        protected ProfilerAutoUpdate profilerAutoUpdate;

	    /// <summary>
	    /// log4net is configured before the first Debug call, so the build line goes to the
	    /// configured appenders.
	    /// </summary>
	    public ClientService()
	    {
	        XmlConfigurator.Configure();
	        Log.Debug("Profiler initialized. Build: " + BuildInfo.GetCurrentBuild());
	    }

	    /// <summary>
	    /// Must run before Start, StartForProduction or RelayToBridge, which use the fields set
	    /// here without null checks; the bridge takes its configuration from the current user
	    /// settings.
	    /// </summary>
	    public void Initialize()
	    {
	        backendBridge = new BackendBridge
	                        {
	                            Configuration = UserPreferencesHolder.UserSettings.Configuration
	                        };
	        queryPlanService = new QueryPlanService();
	        queryResultService = new QueryResultService();
	        licensingService = new LicensingService();
            profilerAutoUpdate = new ProfilerAutoUpdate(UserPreferencesHolder.UserSettings);
	    }

	    #region IDisposable

		public virtual void Dispose()
		{
            // Initialize may never have run, so the bridge can be null; the other services are not
            // disposed here.
            if (backendBridge != null)
            {
                backendBridge.Dispose();
            }
		}

		#endregion

		protected void Start()
		{
			backendBridge.Configuration.EnsureIsValid();
		}

		/// <summary>
		/// Dispatches on request.Action; each named case casts the request to the type its action
		/// carries, so a request of the wrong type throws InvalidCastException. Cases with no
		/// result return null, and AcceptAgreement breaks out to the final return null.
		/// </summary>
		public object RelayToBridge(IBackendRequest request)
		{
			switch (request.Action)
			{
				case "ShowQueryPlanForStatement":
					var queryRequest = (QueryRequest)request;
					return queryPlanService.GetQueryPlan(queryRequest.Sql, queryRequest.ConnectionInfo);
				case "LoadQueryPlanFromFile":
					return LoadQueryPlanFromFile();
                case "CollectGarbage":
			        // Forces a full collection of generations 0 through 2.
			        GC.Collect(2);
			        return null;
				case "SaveToFile":
					SaveToFile();
					return null;
				case "OpenFile":
					var openFilerequest = (BackendRequest<OpenFileRequest>)request;
					OpenFile(openFilerequest.Argument);
					return null;
				case "StartLoadFromFile":
					return StartLoadFromFile();
				case "GetLoadFileStatus":
					var id = ((SessionRequest)request).SessionId;
					return backendBridge.GetLoadFileStatus(id);
				case "CancelLoadFileStatus":
					var statusId = ((SessionRequest)request).SessionId;
					backendBridge.CancelLoadFileStatus(statusId);
					return null;
				case "ConfirmLicense":
					return licensingService.ConfirmLicense();
				case "ValidateLicenseFile":
					var licenseRequest = (LicenseRequest)request;
					return licensingService.ValidateLicense(licenseRequest.License);
				case "StartTrialLicense":
					var trialRequest = (LicenseRequest)request;
                    var info = trialRequest.TrialRequestInfo;
                    InitialTrialService.StartTrial(info.FullName, info.Email, info.Company);
					// The trial is started with the caller's details, then the ticket read back
					// from InitialTrialService is returned inside a LicenseInfo.
					return new LicenseInfo() { TrialLicenseTicket = InitialTrialService.GetTrialTicket() };
                case "IsInInitialTrialMode":
                    return new LicenseInfo() { IsInInitialTrialMode = HibernatingRhinos.Profiler.Client.Services.InitialTrialService.IsInInitialTrialMode() };
				case "HasAgreementBeenAccepted":
					try
					{
						// Lack of access to the settings directory is read as not accepted.
						return File.Exists(Path.Combine(Profile.SettingsDirectory, EulaAgreementFileName));
					}
					catch (UnauthorizedAccessException)
					{
						// Presumably a Terminal Service and the user doesn't have access to the settings directory.
						return false;
					}
				case "AcceptAgreement":
					try
					{
						var path = Path.Combine(Profile.SettingsDirectory, EulaAgreementFileName);
						using (var writer = File.CreateText(path))
						{
							// File.CreateText overwrites any earlier marker; an access failure is
							// swallowed, so acceptance is then not recorded and
							// HasAgreementBeenAccepted keeps returning false.
							writer.WriteLine("EULA Agreement accepted on {0}.", DateTime.Now);
						}
					}
					catch (UnauthorizedAccessException)
					{
						// Presumably a Terminal Service and the user doesn't have access to the settings directory.
					}
					break;
				case "UpdateLicenseInfo":
					return licensingService.UpdateLicenseInfo();
				case "GetCurrentBuild":
					return BuildInfo.GetCurrentBuild();
				case "DeactivateLicense":
                    // Deactivation is skipped once StartForProduction has set production mode.
                    if (!IsProductionMode) 
					    licensingService.DeactivateLicense();
                    return null;
				case "CheckLicenseInvalidation":
					// Returns the pending invalid-license error once: the stored info is cleared
					// after being copied, so the next call returns null until the licensing
					// service sets it again.
					if (licensingService.InvalidLicenseInfo != null)
					{
						var invalidInfo = new LicenseInfo()
						                     {
						                     	IsValidLicense = false,
						                     	ErrorMessage = licensingService.InvalidLicenseInfo.ErrorMessage
						                     };
						licensingService.InvalidLicenseInfo = null; // reset after fetching for the UI
						return invalidInfo;
					}
				    return null;
			    case "GetUpdateInfo":
			        return this.profilerAutoUpdate.Info;
                case "ForceAutoUpdate":
			        this.profilerAutoUpdate.ResetInfo();
			        this.profilerAutoUpdate.CheckForUpdates(true);
			        return null;
                case "ApplyUpdate":
			        this.shouldClose = true;
			        this.applyUpdate = true;
			        return null;
                case "Notifications.GetSessionUsageSnapshot":
			        return this.backendBridge.Notifications.GetSessionUsageSnapshot(((SessionRequest) request).SessionId);
                case "GetUserSettings":
			        return UserPreferencesHolder.UserSettings;
                case "SaveUserSettings":
			        // Replaces the held settings, saves them, then pushes the new configuration
			        // into the running bridge; SaveUserSettingsAndReturn does the same and also
			        // returns the settings.
			        var userPreferences = ((BackendRequest<UserPreferences>) request).Argument;
                    UserPreferencesHolder.UserSettings = userPreferences;
			        UserPreferencesHolder.Save();
                    backendBridge.RefreshConfiguration(UserPreferencesHolder.UserSettings.Configuration);
			        return null;
                case "SaveUserSettingsAndReturn":
			        var userPreferencesAgain = ((BackendRequest<UserPreferences>) request).Argument;
			        UserPreferencesHolder.UserSettings = userPreferencesAgain;
			        UserPreferencesHolder.Save();
			        backendBridge.RefreshConfiguration(UserPreferencesHolder.UserSettings.Configuration);
			        return UserPreferencesHolder.UserSettings;
                case "GetQueryResults":
                    var queryResultRequest = (QueryRequest<StatementSnapshot>)request;
                    return queryResultService.GetQueryResults(queryResultRequest.Argument, queryResultRequest.ConnectionInfo);
                case "ClearExcept":
			        backendBridge.ClearExcept(((BackendRequest<IList<Guid>>) request).Argument);
			        return null;
				case "GetAvailableAlerts":
					return GetAvailableAlerts();
				case "BrowseExternalConnectionAssembly":
					var connectionRequest = (ExternalConnectionRequest) request;
					return BrowseExternalConnectionAssembly(connectionRequest.ConnectionDefinition);
                case "Exit":
					shouldClose = true;
					return null;
				case "Restart":
					restart = true;
					shouldClose = true;
					return null;
                case "Notifications.GetBackendNotificationsSinceLastRequest":
			        var backendNotificationRequest = (BackendNotificationRequest) request;
			        return backendBridge.Notifications.GetBackendNotificationsSinceLastRequest(backendNotificationRequest.Etag);
                default:
					// Any other action is a dotted path on the bridge: each token but the last
					// names a public property read in turn, and the last names a public instance
					// method. For example, "A.B()" reads property A of the bridge, strips the
					// brackets and calls B on that value.
					object reciever = backendBridge;
					Type type = reciever.GetType();
					var tokens = request.Action.Split('.');
					tokens.Take(tokens.Length - 1)
						.ForEach(action =>
						         	{
						         		// A missing property or a null value throws here, before
						         		// the try below, so that exception is not wrapped.
						         		var property = type.GetProperty(action);
						         		reciever = property.GetValue(reciever, null);
						         		type = reciever.GetType();
						         	});
					string methodName = tokens.Last();

					// Method Invokations look like Method(), this will entrip the ()
					if (methodName.EndsWith("()"))
					{
						methodName = methodName.Substring(0, methodName.Length - 2);
					}
					try
					{
						// With overloads GetMethod throws AmbiguousMatchException; that and a null
						// method from an unknown name are wrapped below like any other failure.
						var method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public);
						var arguments = method.GetParameters();

						// Zero parameters are called with no arguments; one parameter always
						// receives the session id, so the request must be a SessionRequest; two or
						// more fall through to NotImplementedException.
						switch (arguments.Length)
						{
							case 0:
								return method.Invoke(reciever, null);
							case 1:
								return method.Invoke(reciever, new object[] { ((SessionRequest)request).SessionId });
							default:
								break;
						}
					}
					catch (Exception exception)
					{
						// Adds the action and method name; an exception thrown by the invoked
						// method arrives here as TargetInvocationException.
						throw new Exception(string.Format("Unable to execute {0} on the BackendBridge. Tried to get the value of '{1}' method.", request.Action, methodName), exception);
					}
					throw new NotImplementedException("Couldn't invoke " + request.Action + " on the BackendBridge because there was more than 1 argument");
			}
            return null;
		}

		private void OpenFile(OpenFileRequest openFileRequest)
		{
			// A null argument is ignored rather than passed to the bridge.
			if (openFileRequest == null)
			{
				return;
			}
			backendBridge.OpenFile(openFileRequest.Path, openFileRequest.Column, openFileRequest.Line);
		}

		/// <summary>
		/// This, StartLoadFromFile and LoadQueryPlanFromFile do no work and give a null result
		/// unless a derived class overrides them.
		/// </summary>
		protected virtual void SaveToFile()
		{
		}

		protected virtual OpenFileInfo StartLoadFromFile()
		{
			return null;
		}

		public void Close()
		{
			shouldClose = true;
		}

		private static IEnumerable<string> GetAvailableAlerts()
		{
			return AbstractStatementProcessor.AllAlerts;
		}

		protected virtual ExternalConnectionResponse BrowseExternalConnectionAssembly(IExternalConnectionDefinition target)
		{
			// Reports failure without throwing: the exception travels inside the response.
			return new ExternalConnectionResponse()
			       	{
			       		Successful = false,
			       		Exception = new NotSupportedException(
			       			"Browse external connection assembly is not supported when the backend is on a different machine than the user interface.")
			       	};
		}

		protected virtual QueryPlanStep LoadQueryPlanFromFile()
		{
			return null;
		}

	    public void StartForProduction ()
	    {
            Start();
            // Production mode is set only after validation and bridge start succeed, so a failure
            // in either leaves IsProductionMode false.
            backendBridge.StartForProduction();
	        IsProductionMode = true;
	    }

	    /// <summary>
	    /// Set only by StartForProduction; it blocks DeactivateLicense requests.
	    /// </summary>
	    protected bool IsProductionMode
	    {
	        get; set;
	    }

		#region Fields

		/// <summary>
		/// Set by Exit, Restart, ApplyUpdate and Close; nothing in this class reads them.
		/// </summary>
		protected bool shouldClose;
		protected bool applyUpdate;
		protected bool restart;

		#endregion
	}
}
