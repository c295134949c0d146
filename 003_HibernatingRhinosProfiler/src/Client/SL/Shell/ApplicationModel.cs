/*
 * Acts as the shell view model of the profiler client and keeps the client's view of the backend
 * up to date. It runs the navigator and statistics screens side by side and polls the backend for
 * notifications on a timer. It merges the changed sessions and statements it receives into the
 * Sessions dictionary, the navigator's session list and a capped map of recent statement
 * snapshots. Start starts the PollingService. OnActivate registers TimerTicked with it, and
 * OnDeactivate stops it and unregisters the handler. The remaining members serve UI commands:
 * clearing, pausing and resuming recording, loading, saving and exporting files, connection and
 * settings dialogs, and build updates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.Reports;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.SL.Commands;
using HibernatingRhinos.Profiler.Client.SL.Connections;
using HibernatingRhinos.Profiler.Client.SL.Coroutines;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.Client.SL.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure.Monitors;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure.Update;
using HibernatingRhinos.Profiler.Client.SL.Licensing;
using HibernatingRhinos.Profiler.Client.SL.Queries;
using HibernatingRhinos.Profiler.Client.SL.Reports;
using HibernatingRhinos.Profiler.Client.SL.Settings;
using HibernatingRhinos.Profiler.Client.SL.Sessions;
using HibernatingRhinos.Profiler.Client.SL.Sessions.SessionListViews;
using HibernatingRhinos.Profiler.Client.SL.Statements;
using HibernatingRhinos.Profiler.Client.SL.Statistics;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.Client.Tracking;
using TaskStatus=HibernatingRhinos.Profiler.Client.Model.TaskStatus;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
	/// <summary>
	/// All conducted screens stay active together. The two IHandle interfaces receive aggregator
	/// messages once the constructor subscribes this instance.
	/// </summary>
	public class ApplicationModel : Conductor<IScreen>.Collection.AllActive, IHandle<UserPreferences>, IHandle<BackendConnectionEvent>
	{
		/// <summary>
		/// Used in two places: it picks which statements in a notification batch get a snapshot,
		/// and it caps RecentStatementSnapshots, which is trimmed to 400 once it grows past 500.
		/// </summary>
		private const int MaxRecentStatements = 500;
		private readonly ILog logger = LogManager.GetLog(typeof (ApplicationModel));

		private readonly ApplicationMenuModel mainMenu;
		private readonly NavigatorModel navigator;
		private readonly StatisticsModel statistics;
		private readonly IAsyncBackendBridge asyncBackend;
		private readonly FilterServiceModel filterService;
		private readonly ITrackingService trackingService;

		public HttpStatusCode BackendConnectionStatusCode { get; set; }
		public bool IsConnectedToBackend
		{
			// Only an OK status counts as connected, so any other code, including the initial
			// NotFound, reads as disconnected.
			get { return BackendConnectionStatusCode == HttpStatusCode.OK; }
		}
		
		private bool isCurrentlyPaused;
		/// <summary>
		/// Taken for writing around every change to RecentStatementSnapshots and to the navigator's
		/// session list.
		/// </summary>
		private readonly ReaderWriterLockSlim sessionsLock = new ReaderWriterLockSlim();
		private readonly Func<bool> bringToFront;

		public ObservableCollection<AttachedApplication> AttachedApplications { get; set; }
		
		/// <summary>
		/// Keyed by session InternalId. An entry is replaced whenever a notification carries that
		/// session again.
		/// </summary>
		public readonly Dictionary<Guid, Session> Sessions = new Dictionary<Guid, Session>();
		private readonly IUserSettingsProvider userSettingsProvider;
		private ISessionItem navigatedSession;
		private RelatedSessionSpecification relatedSessionSpecification;

		private readonly IWindowManager windowManager;
		private readonly IEventAggregator eventAggregator;

		public ApplicationModel(
			ApplicationMenuModel mainMenu,
			NavigatorModel navigator,
			StatisticsModel statistics,
			LicenseInformationModel licenseInformation,
			IAsyncBackendBridge asyncBackend,
			FilterServiceModel filterService,
			ITrackingService trackingService,
			IEventAggregator events,
			IUserSettingsProvider userSettingsProvider,
			IWindowManager windowManager,
			IEventAggregator eventAggregator)
		{
			this.mainMenu = mainMenu;
			this.navigator = navigator;
			this.statistics = statistics;
			this.asyncBackend = asyncBackend;
			this.filterService = filterService;
			this.trackingService = trackingService;
			this.userSettingsProvider = userSettingsProvider;
			this.windowManager = windowManager;
			this.eventAggregator = eventAggregator;

			// Starting from a non-OK status makes the first OK connection event count as
			// reestablished, which triggers a settings refresh.
			BackendConnectionStatusCode = HttpStatusCode.NotFound;

			// Subscribes through the events parameter, so the Handle methods receive messages
			// published on that aggregator.
			events.Subscribe(this);

			RemoteConnections = new BindableCollection<RemoteConnection>();
			AttachedApplications = new ObservableCollection<AttachedApplication>();
			RecentStatementSnapshots = new Dictionary<Guid, StatementSnapshot>();

			// ActiveItem only reads navigator.ActiveItem, so the navigator's change notification
			// has to be relayed for bindings to update.
			navigator.PropertyChanged +=
				delegate(object s, PropertyChangedEventArgs e)
				{
					if (e.PropertyName == "ActiveItem")
						NotifyOfPropertyChange(() => ActiveItem);
				};

			licenseInfo = licenseInformation;

			updateService = new UpdateService(asyncBackend);

			// bringToFront and Displays are assigned only out of browser. Inside the browser
			// bringToFront stays null and bring-to-front requests are skipped.
			if (IsRunningOutOfBrowser)
			{
				bringToFront = Application.Current.MainWindow.Activate;
				DisplayManager.LoadDisplays();
				Displays = DisplayManager.Displays;
			}
		}

		public bool IsRunningOutOfBrowser
		{
			get { return Application.Current.IsRunningOutOfBrowser; }
		}

		public bool CanResizeWindow
		{
			get { return IsRunningOutOfBrowser; }
		}

		public ApplicationMenuModel MainMenu
		{
			get { return mainMenu; }
		}

		public NavigatorModel Navigator
		{
			get { return navigator; }
		}

		public StatisticsModel Statistics
		{
			get { return statistics; }
		}

		public LicenseInformationModel LicenseInfo
		{
			get { return licenseInfo; }
		}

		public FilterServiceModel FilterService
		{
			get { return filterService; }
		}

		public IScreen ActiveItem
		{
			get { return navigator.ActiveItem; }
		}

		public bool IsCurrentlyPaused
		{
			get { return isCurrentlyPaused; }
			set
			{
				isCurrentlyPaused = value;
				NotifyOfPropertyChange(() => IsCurrentlyPaused);
			}
		}

		public bool IsRecording
		{
			get { return !IsCurrentlyPaused; }
			// The tracking label is computed from the state before the change. The backend is then
			// paused or resumed to match the new value, and both properties raise notifications.
			set
			{
				trackingService.Track("Main", "Toggle Listening", IsCurrentlyPaused ? "Off" : "On");
				IsCurrentlyPaused = !value;

				if (IsCurrentlyPaused)
					asyncBackend.Pause();
				else
					asyncBackend.Resume();
				NotifyOfPropertyChange(() => IsRecording);
			}
		}

		private string currentBuild;
		public string CurrentBuild
		{
			get { return currentBuild; }
			set
			{
				currentBuild = value;
				NotifyOfPropertyChange(() => CurrentBuild);
			}
		}

		private string applyNewBuildInfo;
		public string ApplyNewBuildInfo
		{
			get { return applyNewBuildInfo; }
			set
			{
				applyNewBuildInfo = value;
				NotifyOfPropertyChange(() => ApplyNewBuildInfo);
			}
		}

		private string downloadingNewBuildInfo;
		public string DownloadingNewBuildInfo
		{
			get { return downloadingNewBuildInfo; }
			set
			{
				downloadingNewBuildInfo = value;
				NotifyOfPropertyChange(() => DownloadingNewBuildInfo);
			}
		}

		private string autoUpdateNotAllowedInfo;
		public string AutoUpdateNotAllowedInfo
		{
			get { return autoUpdateNotAllowedInfo; }
			set
			{
				autoUpdateNotAllowedInfo = value;
				NotifyOfPropertyChange(() => AutoUpdateNotAllowedInfo);
			}
		}

		public BindableCollection<RemoteConnection> RemoteConnections { get; set; }

		public ITrackingService TrackingService
		{
			get { return trackingService; }
		}

		/// <summary>
		/// Starred sessions survive a clear. Only when none are starred is everything cleared on
		/// both the backend and the navigator.
		/// </summary>
		public void Clear()
		{
			// if there are starred sessions - when we clear, keep them
			Guid[] starredSessionIds = Navigator.Sessions.Items.OfType<SessionModel>().Where(x => x.IsStarred).Select(x => x.Id).ToArray();
			if (starredSessionIds.Length > 0)
			{
				CleanExcept(starredSessionIds);
				return;
			}
			asyncBackend.Clear();
			Navigator.Clear();
		}

		public void ClearAll()
		{
			asyncBackend.Clear();
			Navigator.Clear();
		}

		public void ClearAllButSelected()
		{
			// A session is kept when it is either selected or starred. If none qualifies,
			// everything is cleared.
			Guid[] sessionIds = Navigator.Sessions.Items.OfType<SessionModel>().Where(x => x.IsSelected || x.IsStarred).Select(x => x.Id).ToArray();
			if (sessionIds.Length > 0)
			{
				CleanExcept(sessionIds);
				return;
			}
			asyncBackend.Clear();
			Navigator.Clear();
		}
		
		private void CleanExcept(Guid[] sessionIds)
		{
			// Clears the backend and the navigator with the same id list so both keep the same
			// sessions.
			asyncBackend.ClearExcept(sessionIds);
			Navigator.ClearExcept(sessionIds);
		}

		/// <summary>
		/// Validates the license, fetches the build string asynchronously, starts tracking, then
		/// begins license revalidation and update polling. The notification poll starts last.
		/// </summary>
		public void Start()
		{
			licenseInfo.Update();
			asyncBackend.GetCurrentBuild(version => CurrentBuild = version);

			TrackingService.Initialize();

			licenseInfo.StartValidatingLicensePeriodically();
			updateService.StartGettingUpdateInfo(RefreshUpdateInfo);

			PollingService.Start();
		}

		private void RefreshUpdateInfo(ProfilerUpdateInfo updateInfo)
		{
			ApplyNewBuildInfo = updateInfo.ApplyNewBuildInfo;
			DownloadingNewBuildInfo = updateInfo.DownloadingNewBuildInfo;
			AutoUpdateNotAllowedInfo = updateInfo.AutoUpdateNotAllowedInfo;
		}

		protected override void OnInitialize()
		{
			// Both child screens are activated before the base initialization. Once initialized,
			// TimerTicked stops returning early.
			ActivateItem(navigator);
			ActivateItem(statistics);

			base.OnInitialize();
		}


		protected override void OnActivate()
		{
			PollingService.Register(TimerTicked);
			base.OnActivate();
		}

		protected override void OnDeactivate(bool shouldClose)
		{
			PollingService.Stop();
			PollingService.UnRegister(TimerTicked);

			base.OnDeactivate(shouldClose);
		}

		private readonly UpdateService updateService;

		private volatile Task pending;
		private readonly LicenseInformationModel licenseInfo;
		public Dictionary<Guid, StatementSnapshot> RecentStatementSnapshots { get; private set; }
		public ObservableCollection<DisplayInfo> Displays { get; private set; }

		/// <summary>
		/// Runs on each polling tick. lock plus the pending field allow only one backend request in
		/// flight. Asking for backendNotificationsEtag + 1 requests only notifications newer than
		/// the last one seen. ContinueWith without options runs however the task ends, so pending
		/// is cleared even after a failure. A handler exception is logged and then rethrown into
		/// that task.
		/// </summary>
		public void TimerTicked(object sender, EventArgs e)
		{
			if (IsInitialized == false)
				return;
			lock (this)
			{
				if (pending != null)
					return;
				pending = asyncBackend.GetBackendNotificationsSinceLastRequest(backendNotificationsEtag + 1, notification =>
				{
					try
					{
						OnBackendNotification(notification);
					}
					catch (Exception exception)
					{
						logger.Error("Cannot process notification", exception);
						throw;
					}
				}).ContinueWith(_ => pending = null);
			}
		}

		/// <summary>
		/// Highest notification etag processed so far. It never decreases.
		/// </summary>
		private long backendNotificationsEtag;

		private void OnBackendNotification(BackendNotification result)
		{
			// A null result, or one repeating the stored etag, is ignored. An older etag is still
			// processed but does not lower the stored value: with 7 stored, etag 5 is handled and
			// 7 remains, while etag 7 is skipped.
			if (result == null || result.Etag == backendNotificationsEtag)
				return;
			if (result.Etag > backendNotificationsEtag)
				backendNotificationsEtag = result.Etag;

			if (result.OpenFileInfo != null)
			{
				// When the backend reports a file open, the loading dialog is shown only if
				// loading has not completed.
				asyncBackend.GetLoadFileStatus(result.OpenFileInfo.Token, status =>
				{
					if (status.Complete == false)
						Coroutine.BeginExecute(ShowLoadingDialog(result.OpenFileInfo).GetEnumerator());
				});
			}

			if (result.BringApplicationToFront && bringToFront != null)
			{
				Execute.OnUIThread(() => bringToFront());
			}

			List<Session> changedSessions = new List<Session>();

			if (result.ChangedSessions != null)
			{
				foreach (var session in result.ChangedSessions)
				{
					Session existing;
					// The incoming session object replaces the stored one, but it takes over the
					// existing Statements queue so statements gathered earlier are kept.
					if (Sessions.TryGetValue(session.InternalId, out existing))
					{
						session.Statements = existing.Statements;
					}
					Sessions[session.InternalId] = session;
					changedSessions.Add(session);
				}
			}

			if (result.ChangedStatements != null && result.ChangedStatements.Any())
			{
				Session previousSession = null;
				var changedStatements = result.ChangedStatements.ToArray();
				for (int index = 0; index < changedStatements.Length; index++)
				{
					var statement = changedStatements[index];
					// Consecutive statements usually share a session, so the lookup is redone only
					// when the session id changes. TryGetValue sets previousSession to null for an
					// unknown id, and those statements are dropped.
					if (previousSession == null ||
					    previousSession.InternalId != statement.InternalSessionId)
					{
						Sessions.TryGetValue(statement.InternalSessionId, out previousSession);
					}
					if (previousSession != null)
					{
						// StatementsById is always updated for a known session. Whether the
						// ordered queue is patched or extended depends on the statement's
						// position.
						previousSession.StatementsById[statement.InternalId] = statement;
						// Position is 1-based. With 3 queued statements, Position 2 rebuilds the
						// queue with the second element replaced, while Position 4 (or 6) is
						// simply appended.
						if (statement.Position <= previousSession.Statements.Count)
						{
							previousSession.Statements = new System.Collections.Concurrent.ConcurrentQueue<Statement>(previousSession.Statements.Select((s, i) => i == statement.Position - 1 ? statement : s));
						}
						else
						{
							previousSession.Statements.Enqueue(statement);
						}
						// Only the last 500 entries of a batch get snapshots. With 800 changed
						// statements, indices 300 through 799 qualify.
						if (index >= changedStatements.Length - MaxRecentStatements)
						{
							OnRecentStatementsChanged(statement);
						}
					}
				}
			}

			// Sessions are pushed to the navigator only after all statements in the batch are
			// merged.
			foreach (var session in changedSessions)
			{
				OnSessionChanged(session);
			}

			if (result.AttachedApplicationsStatus != null)
			{
				foreach (var applicationInstanceInformation in result.AttachedApplicationsStatus)
				{
					OnApplicationStatusChanged(applicationInstanceInformation);
				}
			}
		}

		private void OnApplicationStatusChanged(ApplicationInstanceInformation applicationInstanceInformation)
		{
			// Application instances are grouped by name. A detach for an unknown name does
			// nothing, and an attach for a new name creates the group first.
			if (applicationInstanceInformation.IsDetached)
			{
				var application = AttachedApplications.FirstOrDefault(app => app.Name == applicationInstanceInformation.Name);
				if (application == null)
					return;

				application.UnregisterInstance(applicationInstanceInformation.Id);
			}
			else
			{
				var application = AttachedApplications.FirstOrDefault(app => app.Name == applicationInstanceInformation.Name);
				if (application == null)
				{
					application = new AttachedApplication(this, applicationInstanceInformation.Name);
					AttachedApplications.Add(application);
				}

				application.RegisterNewInstance(applicationInstanceInformation.Id);
			}
		}

		private void OnRecentStatementsChanged(Statement statement)
		{
			sessionsLock.EnterWriteLock();
			try
			{
				// Trimming starts only above 500 entries and then removes keys in the dictionary's
				// enumeration order down to 400. This leaves room for about 100 more snapshots
				// before the next trim.
				if (RecentStatementSnapshots.Count > MaxRecentStatements)
				{
					while (RecentStatementSnapshots.Count > MaxRecentStatements - 100)
					{
						RecentStatementSnapshots.Remove(RecentStatementSnapshots.Keys.First());
					}
				}
				var statementSnapshot = statement.CreateSnapshot();
				// Each snapshot gets the next value of an ever-increasing counter. A repeated
				// statement id overwrites its earlier snapshot but still gets a new position.
				statementSnapshot.Position = ++recentStatementSnapshotsPosition;
				RecentStatementSnapshots[statement.InternalId] = statementSnapshot;
				// Incremented on every snapshot so that readers can detect that the
				// recent-statement map changed.
				RecentStatementsEtag++;
			}
			finally
			{
				sessionsLock.ExitWriteLock();
			}
		}

		private int recentStatementSnapshotsPosition;
		public int RecentStatementsEtag;

		private void OnSessionChanged(Session updatedSession)
		{
			sessionsLock.EnterWriteLock();
			try
			{
				// Matches navigator items to the backend session by id. An unseen session becomes
				// a new SessionModel, and a known one is updated in place and the list filters are
				// reapplied.
				var session = Navigator.Sessions.Items.OfType<SessionModel>().FirstOrDefault(item => item.Id == updatedSession.InternalId);
				if (session == null)
				{
					var sessionListItem = new SessionModel(asyncBackend, filterService, updatedSession, TrackingService);

					Navigator.Sessions.Items.Add(sessionListItem);
				}
				else
				{
					session.Update(updatedSession);
					Navigator.Sessions.ApplyFilters();
				}
			}
			finally
			{
				sessionsLock.ExitWriteLock();
			}
		}

		public void Handle(UserPreferences message)
		{
			// The user's preferences replace the whole filter list rather than merging with it.
			filterService.Filters.Clear();
			foreach (var filter in message.Filters)
			{
				filterService.Filters.Add(filter);
			}
		}

		public void Handle(BackendConnectionEvent message)
		{
			// Must run before the status code is overwritten, because it compares the new code
			// with the previous one.
			if (IsBackendConnectionReestablished(message.StatusCode))
			{
				userSettingsProvider.Refresh();
			}

			BackendConnectionStatusCode = message.StatusCode;

			NotifyOfPropertyChange(() => BackendConnectionStatusCode);
			NotifyOfPropertyChange(() => IsConnectedToBackend);
			NotifyOfPropertyChange(() => IsUserSettingsAvailable);
		}

		private Boolean IsBackendConnectionReestablished(HttpStatusCode newConnectionStatus) 
		{
			var currentStatus = BackendConnectionStatusCode;
			// True only for a transition into OK: non-OK to OK refreshes settings, but OK to OK
			// does not.
			return (newConnectionStatus == HttpStatusCode.OK && currentStatus != HttpStatusCode.OK);
		}

		public void GoToSession(object parameter)
		{
			TrackingService.Track("Reports", "GoToSession");
			// A parameter that is not a RelatedSessionSpecification makes this a no-op apart from
			// tracking.
			relatedSessionSpecification = parameter as RelatedSessionSpecification;
			if (relatedSessionSpecification != null)
			{
				var sessionList = navigator.Sessions;
				navigatedSession = sessionList.Items.FirstOrDefault(x => x.Id == relatedSessionSpecification.SessionId);
				if (navigatedSession != null)
				{
					// Forces the statement list to refresh. If the target statement is not there
					// yet, selection waits for the collection to change.
					navigatedSession.SessionStatements.ForceUpdate();
					var statement =
						navigatedSession.SessionStatements.Statements.FirstOrDefault(
							s => s.Id == relatedSessionSpecification.StatementId);
					if (statement != null)
					{
						navigatedSession.SessionStatements.SelectedStatement = statement;
					}
					else
					{
						navigatedSession.SessionStatements.Statements.CollectionChanged += SetSelectedStatement;
					}
					// Activates the sessions list and then the session. If the master view is
					// available, its grid is scrolled to the session.
					navigator.ActivateItem(sessionList);
					sessionList.ActivateItem(navigatedSession);
					var view = sessionList.GetView("Master") as Master;
					if (view != null)
					{
						var dataGrid = view.Items;
						dataGrid.ScrollIntoView(navigatedSession, dataGrid.Columns[0]);
					}
				}
			}
		}

		/// <summary>
		/// Reads navigatedSession and relatedSessionSpecification as they are when the event fires.
		/// It unsubscribes itself only once the statement has been found and selected.
		/// </summary>
		private void SetSelectedStatement(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			var statement =
				navigatedSession.SessionStatements.Statements.FirstOrDefault(
					s => s.Id == relatedSessionSpecification.StatementId);
			if (statement != null)
			{
				navigatedSession.SessionStatements.SelectedStatement = statement;
				navigatedSession.SessionStatements.Statements.CollectionChanged -= SetSelectedStatement;
			}
		}

		public IEnumerable<IResult> ToggleListening()
		{
			IsRecording = !IsRecording;
			yield break;
		}

		public IEnumerable<IResult> CollectGarbage()
		{
			trackingService.Track("KeyCommand", "CollectGarbage");
			GC.Collect();
			asyncBackend.CollectGarbage();
			yield break;
		}

		public IEnumerable<IResult> LoadFile()
		{
			trackingService.Track("File", "Load");
			LoadFile loadFileCoroutine = new LoadFile();

			yield return loadFileCoroutine;

			OpenFileInfo info = loadFileCoroutine.FileInfo;

			// The loading dialog is shown only when the load coroutine returns a non-empty token.
			if (info.Token != Guid.Empty)
			{
				var results = ShowLoadingDialog(info);
				foreach (var result in results)
				{
					yield return result;
				}
			}
		}

		public IEnumerable<IResult> ShowLoadingDialog(OpenFileInfo info)
		{
			// Each time the wait box invokes this delegate, it fetches the load status for the
			// token and passes on a TaskStatus carrying the file name, progress count and any
			// exception message.
			Action<Action<TaskStatus>> taskStatus =
				acceptStatus =>
				asyncBackend.GetLoadFileStatus(info.Token, status =>
				                                           	{
				                                           		acceptStatus(new TaskStatus
				                                           		             	{
				                                           		             		Complete = status.Complete,
				                                           		             		MessageText =
				                                           		             			"Please wait while loading file: " + Environment.NewLine +
				                                           		             			Path.GetFileName(info.FileName),
				                                           		             		LoadedMsgs = status.NumberOfLoadedMessages,
				                                           		             		ExceptionMessage = status.ExceptionMessage
				                                           		             	});
				                                           	});

			Action cancelLoading = () => asyncBackend.CancelLoadFileStatus(info.Token);

			CancellableWaitBoxModel waitboxmodel = new CancellableWaitBoxModel(taskStatus, cancelLoading);

			yield return new ShowDialog<CancellableWaitBoxModel>(waitboxmodel);
		}

		public void SaveFile()
		{
			trackingService.Track("File", "Save");
			asyncBackend.SaveToFile();
		}

		public IEnumerable<IResult> ExportFile()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog
											{
												Filter = "Profiler Output Export (.html)|*.html|Profiler Output Export (.xml)|*.xml"
											};

			// If the dialog is cancelled, nothing is yielded and nothing is exported.
			if (saveFileDialog.ShowDialog() == true)
			{
				// An .xml file name selects XML export. Any other name selects HTML.
				bool isXml = saveFileDialog.SafeFileName.EndsWith(".xml");

				trackingService.Track("Reports", "Export", isXml ? "Xml" : "Html");

				// Every report and every session's polling screens are refreshed first, so the
				// export reflects current data.
				foreach (var report in navigator.Reports.Items)
				{
					yield return new UpdatePollingScreen(report as PollingScreen);
				}
				
				foreach (var session in navigator.Sessions.Items)
				{
					foreach (var pollingScreen in session.Items)
					{
						yield return new UpdatePollingScreen(pollingScreen);
					}
				}

				if (isXml)
					yield return new ExportToXml(saveFileDialog.OpenFile(), navigator.Reports,
												 navigator.Sessions);
				else
					yield return new ExportToHtml(saveFileDialog.OpenFile(), navigator.Reports.Items,
												  navigator.Sessions);
			}
		}

		public IEnumerable<IResult> EditConnection()
		{
			trackingService.Track("Connections", "Edit");
			windowManager.ShowDialog(new EditConnectionModel(trackingService, asyncBackend, userSettingsProvider, eventAggregator));
			yield break;
		}

		public void Exit()
		{
			new ApplicationExitCommand().ExecuteCommand();
		}

		public void ShowSettings()
		{
			trackingService.Track("Main", "Show Settings");
			SettingsDialogModel settings = new SettingsDialogModel(this, asyncBackend,
			                                                       userSettingsProvider.AvailableAlerts,
			                                                       userSettingsProvider.Default);

			windowManager.ShowDialog(settings);
		}

		public bool IsUserSettingsAvailable
		{
			// Also needs the default user settings to be loaded. Handle raises a change
			// notification for this property whenever the connection status changes.
			get { return IsConnectedToBackend && userSettingsProvider.Default != null; }
		}

		public bool IsUpdating { get; private set; }
		public bool IsRestarting { get; set; }

		public void ApplyNewBuild()
		{
			// The info text's prefix picks the path. An upgrade offer forces an auto-update and
			// restarts update-info polling, while anything else applies the pending update and
			// marks IsUpdating.
			if (ApplyNewBuildInfo.StartsWith("Upgrade to Build", StringComparison.InvariantCultureIgnoreCase))
			{
				ApplyNewBuildInfo = null;
				updateService.ForceAutoUpdate();
				updateService.StartGettingUpdateInfo(RefreshUpdateInfo);
				return;
			}

			IsUpdating = true;
			updateService.ApplyUpdate();
		}

		public void LoadQueryPlanFromFile()
		{
			asyncBackend.LoadQueryPlanFromFile(queryPlanRootStep =>
			{
				// The query plan dialog opens only when the backend returns a root step.
				if (queryPlanRootStep != null)
				{
					var queryPlanModel = new QueryPlanModel(queryPlanRootStep);
					windowManager.ShowDialog(queryPlanModel);
				}
			});
		}
	}
}
