/*
 * Checks a web feed for a newer build on a one-shot timer and then, depending on the build number,
 * the license flag and the user's preference, announces the build, shows an old-version warning,
 * or downloads it to apply later. Configure must run before CheckForUpdates so that the shared
 * UpdateManager singleton has its feed reader, source and temp folder, and StartDownloadingUpdate
 * casts that feed reader back to AutoUpdateFeedReader. Results are reported only through the text
 * and flags on Info, which the timer and download callbacks set. Each failed download lengthens
 * the next timer delay, and the sixth failure stops retrying.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.AlertDialog;
using HibernatingRhinos.Profiler.Client.Host;
using log4net;
using NAppUpdate.Framework;
using NAppUpdate.Framework.Sources;
using Rhino.Licensing;

namespace HibernatingRhinos.Profiler.Client.Infrastructure.AutoUpdate
{
	public class ProfilerAutoUpdate
	{
		/// <summary>
		/// Static, so it applies to every instance and to the static ApplyUpdates; when true, a
		/// found update is never downloaded and ApplyUpdates throws.
		/// </summary>
		public static bool IsLicenseDoesNotAllowAutoUpdate { get; set; }

		/// <summary>
		/// One minute in milliseconds, the unit System.Threading.Timer expects.
		/// </summary>
		private const int minute = 60 * 1000;
		private static readonly ILog Log = LogManager.GetLogger(typeof(ProfilerAutoUpdate));

		public const string UpgradeToBuildText = "Upgrade to Build #{0}";
		private readonly UpdateManager updateManager;
		private readonly UserPreferences userPreferences;
		private Timer timer;
		/// <summary>
		/// Count of failed downloads, used for the retry delay and the retry limit; nothing in this
		/// class ever resets it.
		/// </summary>
		private int failuresNumber;
		/// <summary>
		/// Captured when CheckForUpdates is called so the later feed callback can choose between
		/// downloading and only notifying.
		/// </summary>
		private bool autoUpdateAllowed;

		public ProfilerAutoUpdate(UserPreferences userPreferences)
		{
			this.userPreferences = userPreferences;
			updateManager = UpdateManager.Instance;
			Info = new ProfilerUpdateInfo();
		}

		public ProfilerUpdateInfo Info { get; private set; }

		public ProfilerAutoUpdate Configure()
		{
			updateManager.UpdateProcessName = Profile.CurrentProfile + "UpdateProcess";
			updateManager.UpdateFeedReader = new AutoUpdateFeedReader();
			updateManager.UpdateSource = new SimpleWebSource(Profile.Current.LatestVersionUrl);
			updateManager.TempFolder = GetUpdateDirectory();

			return this;
		}

		public void CheckForUpdates(bool forceAutoUpdate)
		{
			// Forcing overrides the user's AutoUpdate preference; this is stored even when the
			// development-build check below returns early.
			autoUpdateAllowed = forceAutoUpdate || userPreferences.AutoUpdate;

			if (forceAutoUpdate == false && OldVersion.IsDevelopmentBuild)
				return;

			StartAutoUpdateTimer(); 
		}

		private void StartAutoUpdateTimer()
		{
			// The delay grows with failures: 0 failures gives 0 ms, so the check runs at once; 2
			// failures give 2*2*60000 = 240000 ms, four minutes. A period of -1 makes the timer
			// fire only once.
			var dueTime = 2*failuresNumber*minute;

			timer = new Timer(state =>
			                  	{
			                  		// The callback disposes its own timer and clears the field, so
			                  		// every retry runs on a newly created timer.
			                  		if(timer != null)
			                  		{
			                  			timer.Dispose();
			                  			timer = null;
			                  		}

			                  		Log.InfoFormat("Checking for updates...");
			                  		// The update manager reports back by calling
			                  		// StartDownloadingUpdate with the number of updates it found.
			                  		updateManager.CheckForUpdateAsync(StartDownloadingUpdate);
			                  	}, null, dueTime, -1);
		}

		/// <summary>
		/// Zero means no update and a negative count means the engine failed; either way
		/// IsUpdateAvailable is cleared. The checks run in a fixed order: major version first, then
		/// license, then preference. A major build is therefore only announced and never
		/// downloaded, whatever the license or preference says.
		/// </summary>
		private void StartDownloadingUpdate(int updates)
		{
			if (updates == 0)
			{
				Info.IsUpdateAvailable = false;
				return;
			}

			if(updates < 0)
			{
				// update engine had an error internally to the update process
				if(updateManager.LatestError.Contains("NullReferenceException") == false 
					&& updateManager.LatestError.Contains("NAppUpdate.Framework.UpdateManager.CheckForUpdates(IUpdateSource source, Action`1 callback) in z:\\Projects\\NAppUpdate\\src\\NAppUpdate.Framework\\UpdateManager.cs:line 133") == false)
				{
					Log.DebugFormat("This is an error that is handled internally, so you can safely ignore this error log. NAppUpdate had the following error internally: {0}", updateManager.LatestError);
				}
				Info.IsUpdateAvailable = false;
				return;
			}

			Info.IsUpdateAvailable = true; 

			var autoUpdateFeedReader = (AutoUpdateFeedReader)updateManager.UpdateFeedReader;

			var latestBuild = autoUpdateFeedReader.LatestVersionNumber;

			// Builds numbered 3000 or above only get a message; for example, latest build 3001
			// sets ApplyNewBuildInfo and stops here.
			if (latestBuild >= 3000)
			{
				Info.ApplyNewBuildInfo = "New major version released, upgrade now!";
				return;
			}

			if (IsLicenseDoesNotAllowAutoUpdate)
			{
				Log.Info("Your license was valid for updates for 12 months, and has expired for upgrades. You may continue to use the product, but for upgrades you would need to upgrade your license.");
				Info.AutoUpdateNotAllowedInfo = string.Format("Update to build #{0} is not allowed", latestBuild);
				return;
			}

			if (autoUpdateAllowed == false)
			{
				Log.InfoFormat("Found an update, show notification of build #{0}", latestBuild.ToString());
				OldVersion.ShowOldVersionWarning(latestBuild);
				Info.ApplyNewBuildInfo = string.Format(UpgradeToBuildText, latestBuild.ToString());
				return;
			}

			Log.InfoFormat("Found an update, starting downloading build #{0}", latestBuild.ToString());
			// The download runs asynchronously; its callback handles the outcome, while the status
			// text below is set straight away.
			updateManager.PrepareUpdatesAsync(success =>
			                                  	{
			                                  		if (success == false)
			                                  		{
			                                  			if (updateManager.LatestError != null)
			                                  				Log.ErrorFormat("Error downloading updates: {0}", updateManager.LatestError);
			                                  			Info.DownloadingNewBuildInfo += " failed.";
			                                  			// After the increment, failures 1 to 5 schedule
			                                  			// another check 2, 4, 6, 8 and 10 minutes later; the
			                                  			// sixth failure shows the old-version warning
			                                  			// instead.
			                                  			failuresNumber++;
			                                  			if (failuresNumber <= 5)
			                                  			{
			                                  				StartAutoUpdateTimer();
			                                  			}
			                                  			else
			                                  			{
			                                  				OldVersion.ShowOldVersionWarning(latestBuild);
			                                  			}
			                                  			return;
			                                  		}

			                                  		// A download that reports success but does not leave
			                                  		// the manager in AppliesReady is marked failed and
			                                  		// is not retried.
			                                  		if (updateManager.State != UpdateManager.UpdateProcessState.AppliesReady)
			                                  		{
			                                  			Info.DownloadingNewBuildInfo += " failed.";
			                                  			return;
			                                  		}

			                                  		Info.DownloadingNewBuildInfo = null;
			                                  		// Only at this point can ApplyUpdates act, because
			                                  		// it checks for the same AppliesReady state.
			                                  		Info.ApplyNewBuildInfo = string.Format("Apply build #{0}", latestBuild);
			                                  	});
			Info.DownloadingNewBuildInfo = string.Format("Downloading build #{0}...", latestBuild);
		}

		public void ResetInfo()
		{
			// Anyone still holding the previous Info object keeps seeing the old values.
			Info = new ProfilerUpdateInfo();
		}

		/// <summary>
		/// Throws when the license flag is set; otherwise it does nothing unless a prepared update
		/// is ready to apply.
		/// </summary>
		public static void ApplyUpdates(bool relaunchApplication)
		{
			if (IsLicenseDoesNotAllowAutoUpdate)
				throw new LicenseUpgradeRequiredException("Could not apply update. Your license was valid for updates for 12 months, and has expired for upgrades. You may continue to use the product, but for upgrades you would need to upgrade your license.");

			var instance = UpdateManager.Instance;
			if (instance.State != UpdateManager.UpdateProcessState.AppliesReady) return;
			instance.ApplyUpdates(relaunchApplication);
		}

		private static string GetUpdateDirectory()
		{
			// The application's folder (under Mono the main module is the runtime, not the program).
			var path = AppDomain.CurrentDomain.BaseDirectory;
			// A null base directory gives the relative path "AutoUpdate".
			return Path.Combine(path ?? string.Empty, "AutoUpdate");
		}
	}
}
