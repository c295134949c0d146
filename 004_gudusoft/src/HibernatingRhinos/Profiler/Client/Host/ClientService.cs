/*
 * Answers user-interface requests for the profiler backend. RelayToBridge matches each request's
 * action name and answers it from the licensing, query plan, query result, auto-update or settings
 * services. An action with no named case is resolved by reflection on BackendBridge. The
 * constructor only sets up logging; Initialize must run before any relay or start call, because it
 * creates the bridge and every service the cases use. Subclasses supply saving, loading,
 * query-plan and assembly-browsing behaviour through the virtual methods, whose defaults do
 * nothing, return null or report failure.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Services;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using HibernatingRhinos.Profiler.Client.Services.QueryResult;
using HibernatingRhinos.Profiler.Client.Infrastructure.AutoUpdate;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Extensions;
using log4net;
using log4net.Config;

namespace HibernatingRhinos.Profiler.Client.Host
{
	using System.Collections.Generic;

	public class ClientService : IDisposable
	{
		/// <summary>
		/// Marker file in the profile settings directory; its existence alone records that the
		/// agreement was accepted.
		/// </summary>
		private const string EulaAgreementFileName = "agreedToEula.txt";
		protected static readonly ILog Log = LogManager.GetLogger(typeof(ClientService));

		protected BackendBridge backendBridge;
		protected LicensingService licensingService;
        private QueryPlanService queryPlanService;
        private QueryResultService queryResultService;
		protected ProfilerAutoUpdate profilerAutoUpdate;

		/// <summary>
		/// Written by Exit, Restart, ApplyUpdate and Close; this class sets these three flags but
		/// never reads them itself.
		/// </summary>
		protected bool shouldClose;
		protected bool applyUpdate;
		protected bool restart;
		
		/// <summary>
		/// Configures log4net from the application configuration before the first log call, so the
		/// build line below goes through the configured appenders.
		/// </summary>
		public ClientService()
		{
			XmlConfigurator.Configure();
			Log.Debug("Profiler initialized. Build: " + BuildInfo.GetCurrentBuild());

		}

        /// <summary>
        /// Set by StartForProduction; while true, DeactivateLicense requests are ignored.
        /// </summary>
        protected bool IsProductionMode { get; set; }

		/// <summary>
		/// Must run before RelayToBridge, Start or StartForProduction, which use the bridge and
		/// services created here without null checks. The bridge takes the configuration held in
		/// the user settings at this moment; later changes reach it only through the save-settings
		/// cases.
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

		/// <summary>
		/// Disposes only the bridge, and only if Initialize created it; the other services are left
		/// untouched.
		/// </summary>
		public virtual void Dispose()
		{
			if (backendBridge != null)
			{
				backendBridge.Dispose();
			}
		}

		/// <summary>
		/// Called first by StartForProduction, so the bridge configuration is checked before the
		/// bridge starts.
		/// </summary>
		protected void Start()
		{
			backendBridge.Configuration.EnsureIsValid();
		}

		/// <summary>
		/// Dispatches on request.Action by exact, case-sensitive match. Each named case casts the
		/// request to the type it expects, so a request of the wrong type for its action fails with
		/// an invalid cast. Unmatched actions fall to the reflection path at the end, and cases
		/// with nothing to report return null.
		/// </summary>
		public object RelayToBridge(IBackendRequest request)
		{
			switch (request.Action)
			{
				case "ShowQueryPlanForStatement":
					{
						var queryRequest = (QueryRequest)request;
						return queryPlanService.GetQueryPlan(queryRequest.Sql, queryRequest.ConnectionInfo);
					}
				case "LoadQueryPlanFromFile":
					return LoadQueryPlanFromFile();
				case "CollectGarbage":
					GC.Collect(2);
					return null;
				case "SaveToFile":
					SaveToFile();
					return null;
				case "OpenFile":
					{
						var backendRequest = (BackendRequest<OpenFileRequest>)request;
						OpenFile(backendRequest.Argument);
						return null;
					}
				case "StartLoadFromFile":
					{
						return StartLoadFromFile();
					}
				case "GetLoadFileStatus":
					{
						var sessionRequest = (SessionRequest)request;
						return backendBridge.GetLoadFileStatus(sessionRequest.SessionId);
					}
				case "CancelLoadFileStatus":
					{
						var sessionRequest = (SessionRequest)request;
						backendBridge.CancelLoadFileStatus(sessionRequest.SessionId);
						return null;
					}
				case "ConfirmLicense":
					{
						return licensingService.ConfirmLicense();
					}
				case "ValidateLicenseFile":
					{
						var licenseRequest = (LicenseRequest)request;
						return licensingService.ValidateLicense(licenseRequest.License);
					}
				case "StartTrialLicense":
					{
						var licenseRequest = (LicenseRequest)request;
						var trialRequestInfo = licenseRequest.TrialRequestInfo;
						InitialTrialService.StartTrial(trialRequestInfo.FullName, trialRequestInfo.Email, trialRequestInfo.Company);
						return new LicenseInfo
								   {
									   TrialLicenseTicket = InitialTrialService.GetTrialTicket()
								   };
					}
				case "IsInInitialTrialMode":
					{
						return new LicenseInfo
								   {
									   IsInInitialTrialMode = InitialTrialService.IsInInitialTrialMode()
								   };
					}
				case "HasAgreementBeenAccepted":
					{
						// A settings directory that cannot be accessed counts as not accepted.
						try
						{
							return File.Exists(Path.Combine(Profile.SettingsDirectory, EulaAgreementFileName));
						}
						catch (UnauthorizedAccessException)
						{
							return false;
						}
					}
				case "AcceptAgreement":
					{
						// Writes the marker file with a timestamp; a lack of write access is
						// swallowed, so the agreement stays unrecorded and the request still
						// returns null.
						string hasAcceptedAgreementFile;
						try
						{
							hasAcceptedAgreementFile = Path.Combine(Profile.SettingsDirectory, EulaAgreementFileName);
							using (var fs = File.CreateText(hasAcceptedAgreementFile))
							{
								fs.WriteLine("EULA Agreement accepted on {0}.", //precisely formatted
											 DateTime.Now);
							}
						}
						catch (UnauthorizedAccessException)
						{
						}
					} break;
				case "UpdateLicenseInfo":
					{
						return licensingService.UpdateLicenseInfo();
					}
				case "GetCurrentBuild":
					{
						return BuildInfo.GetCurrentBuild();
					}
				case "DeactivateLicense":
					{
						// In production mode the license is left active and the request just
						// returns null.
						if (IsProductionMode == false)
						{
							licensingService.DeactivateLicense();
						}
						return null;
					}
				case "CheckLicenseInvalidation":
					{
						// Reports a pending invalidation once: the stored info is cleared after
						// its message is copied, so a second call returns null until the licensing
						// service records a new one.
						if (licensingService.InvalidLicenseInfo != null)
						{
							var result = new LicenseInfo
							           	{
							           		IsValidLicense = false,
							           		ErrorMessage = licensingService.InvalidLicenseInfo.ErrorMessage
							           	};
							licensingService.InvalidLicenseInfo = null;
							return result;
						}
						return null;
					}
				case "GetUpdateInfo":
					return profilerAutoUpdate.Info;
				case "ForceAutoUpdate":
					{
						profilerAutoUpdate.ResetInfo();
						profilerAutoUpdate.CheckForUpdates(true);
						return null;
					}
                case "ApplyUpdate":
                    {
                        shouldClose = true;
                        applyUpdate = true;
                        return null;
                    }
                case "Notifications.GetSessionUsageSnapshot":
                    {
                        var sessionRequest = (SessionRequest) request;
                        return backendBridge.Notifications.GetSessionUsageSnapshot(sessionRequest.SessionId);
                    }

				case "GetUserSettings":
					return UserPreferencesHolder.UserSettings;
				// Both actions replace the in-memory settings, persist them, then push the new
				// configuration into the running bridge; both return null.
				case "SaveUserSettings":
				case "SaveUserSettingsAndReturn":
					{
						var backendRequest = (BackendRequest<UserPreferences>)request;
						UserPreferencesHolder.UserSettings = backendRequest.Argument;
						UserPreferencesHolder.Save();
						backendBridge.RefreshConfiguration(UserPreferencesHolder.UserSettings.Configuration);
					}
					return null;
                case "GetQueryResults":
                    {
                        var queryRequest = (QueryRequest<StatementSnapshot>)request;
                        return queryResultService.GetQueryResults(queryRequest.Argument, queryRequest.ConnectionInfo);
                    }
				case "ClearExcept":
					{
						var backendRequest = (BackendRequest<IList<Guid>>)request;
						backendBridge.ClearExcept(backendRequest.Argument);
					}
					return null;
                case "GetAvailableAlerts":
					{
						return GetAvailableAlerts();
					}
                case "BrowseExternalConnectionAssembly":
					{
				            var externalConnectionRequest = (ExternalConnectionRequest) request;
				            return BrowseExternalConnectionAssembly(externalConnectionRequest.ConnectionDefinition);
					}
				case "Exit":
					shouldClose = true;
					return null;
				// Restart also sets shouldClose, so a restart is a close with the restart flag
				// raised.
				case "Restart":
					restart = true;
					shouldClose = true;
					return null;
				case "Notifications.GetBackendNotificationsSinceLastRequest":
					var backendRequest2 = (BackendNotificationRequest)request;
					return backendBridge.Notifications.GetBackendNotificationsSinceLastRequest(backendRequest2.Etag);
				
				// Reflection fallback: every dot-separated segment but the last names a public
				// property, walked from the bridge, and the last names a public instance method,
				// with any trailing "()" dropped. For example, an action "Notifications.Reset()"
				// reads the bridge's Notifications property, then looks up Reset on the value it
				// returns.
				default:
					{
						object current = backendBridge;
						var currentType = current.GetType();
						request.Action.Split('.').Take(request.Action.Split('.').Length - 1)
							.ForEach(action =>
							{
								// A missing property or a null value along the path fails here,
								// outside the try, so it surfaces without the wrapping message
								// below.
								var property = currentType.GetProperty(action);
								current = property.GetValue(current, null);
								currentType = current.GetType();
							});
						var methodName = request.Action.Split('.').Last();
						if (methodName.EndsWith("()")) 
							methodName = methodName.Substring(0, methodName.Length - 2);
						try
						{
						    // A method with no parameters is invoked bare, and a method with one
						    // receives the request's SessionId, so such actions must arrive as a
						    // SessionRequest. Any failure finding or invoking the method, a
						    // missing method included, is rethrown wrapped with the action and
						    // method name.
						    var method = currentType.GetMethod(methodName,
						                                       System.Reflection.BindingFlags.Instance |
						                                       System.Reflection.BindingFlags.Public);

						    var methodParameters = method.GetParameters();
						    switch (methodParameters.Length)
                            {
                                case 0:
                                    return method.Invoke(current, null);
                                
                                case 1:
                                {
							        return method.Invoke(current, new object[] {((SessionRequest) request).SessionId});
                                }
                            }

						}
						catch (Exception e)
						{
							throw new Exception(String.Format("Unable to execute {0} on the BackendBridge. Tried to get the value of '{1}' method.", request.Action, methodName), e);
						}
						// Reached only when the resolved method takes two or more parameters.
						throw new NotImplementedException(
							"Couldn't invoke " + request.Action +
							" on the BackendBridge because there was more than 1 argument");
					}
			}
			// Reached only by AcceptAgreement, which breaks out of the switch instead of
			// returning.
			return null;
		}

		/// <summary>
		/// A null argument is ignored rather than passed to the bridge.
		/// </summary>
		private void OpenFile(OpenFileRequest openFileRequest)
		{
			if (openFileRequest == null)
			{
				return;
			}
			backendBridge.OpenFile(openFileRequest.Path, openFileRequest.Column, openFileRequest.Line);
		}

		protected virtual void SaveToFile()
		{
		}

		/// <summary>
		/// Default returns null, which the StartLoadFromFile action relays as its result.
		/// </summary>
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

		/// <summary>
		/// The default reports failure inside the response instead of throwing, so the caller
		/// always gets an ExternalConnectionResponse.
		/// </summary>
		protected virtual ExternalConnectionResponse BrowseExternalConnectionAssembly(IExternalConnectionDefinition target)
		{
			//This is suppose to be overridden by any clients which can run the backend on the local machine (ie. not when we are connected to a backend which is running on a different machine)
			return new ExternalConnectionResponse
				{
					Successful = false,
					Exception = new NotSupportedException("Browse external connection assembly is not supported when the backend is on a different machine than the user interface.")
				};
		}

        /// <summary>
        /// Default returns null, so the LoadQueryPlanFromFile action answers null unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual QueryPlanStep LoadQueryPlanFromFile()
        {
            return null;
        }

        /// <summary>
        /// Order matters: the configuration is validated before the bridge starts, and production
        /// mode is flagged only after both succeed.
        /// </summary>
        public void StartForProduction()
        {
            Start();
            backendBridge.StartForProduction();
            IsProductionMode = true;
        }
    }

    /// <summary>
    /// Request carrying the connection definition to browse for; its Action selects the
    /// BrowseExternalConnectionAssembly case.
    /// </summary>
    internal class ExternalConnectionRequest : IBackendRequest
	{
		public string Action { get; set; }

		public IExternalConnectionDefinition ConnectionDefinition { get; set; }

	}

	/// <summary>
	/// Result of browsing for an external connection assembly: success and cancellation flags, the
	/// failure if any, and the chosen assembly path.
	/// </summary>
	public class ExternalConnectionResponse
	{
		public bool Successful { get; set; }

		public bool Cancelled { get; set; }

		public Exception Exception { get; set; }

		public string FullPathToAssembly { get; set; }
	}
}
