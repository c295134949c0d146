/*
 * Runs the profiler's background update check through NAppUpdate's shared UpdateManager. Configure
 * must run first: it sets the update process name, the feed reader, the web source and the temp
 * folder. CheckForUpdates then arms a one-shot timer whose callback asks the manager for updates
 * and passes the count to StartDownloadingUpdate. That method reports that nothing is available,
 * stops on the license flag, only announces the build, or downloads it, and it writes progress
 * strings into Info for the UI. A failed download re-arms the timer with a longer delay, up to a
 * retry limit, and the static ApplyUpdates installs an update once it is prepared.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.UserPreferences;
using Rhino.Licensing;
using NAppUpdate.Framework;
using NAppUpdate.Framework.Tasks;
using log4net;
using NAppUpdate.Framework.Sources;

namespace HibernatingRhinos.Profiler.Client.Infrastructure.AutoUpdate
{
    public class ProfilerAutoUpdate
	{
        /// <summary>
        /// Milliseconds in one minute, the unit of the timer delay.
        /// </summary>
        private const int minute = 60000;
	    /// <summary>
	    /// {0} takes the latest build number; the result goes into Info.ApplyNewBuildInfo when an
	    /// update is only announced.
	    /// </summary>
	    public const string UpgradeToBuildText = "Upgrade to Build #{0}";

        /// <summary>
        /// Static and set from outside. When true, a found update is recorded as not allowed and is
        /// not downloaded, and ApplyUpdates throws.
        /// </summary>
        public static bool IsLicenseDoesNotAllowAutoUpdate { get; set; }

	    private static readonly ILog Log = LogManager.GetLogger(typeof(ProfilerAutoUpdate));

        public ProfilerAutoUpdate(UserPreferences.UserPreferences userPreferences)
        {
            this.userPreferences = userPreferences;
            // Uses the process-wide UpdateManager.Instance, so its state and LatestError are
            // shared with the static ApplyUpdates.
            updateManager = UpdateManager.Instance;
            Info = new ProfilerUpdateInfo();
        }

        /// <summary>
        /// ResetInfo replaces this object, so a reference taken earlier does not see later progress
        /// text.
        /// </summary>
        public ProfilerUpdateInfo Info { get; private set; }

        public ProfilerAutoUpdate Configure()
        {
            updateManager.UpdateProcessName = Profile.CurrentProfile + "UpdateProcess";

            updateManager.UpdateFeedReader = new AutoUpdateFeedReader();
            updateManager.UpdateSource = new SimpleWebSource(Profile.Current.LatestVersionUrl);
		    // Downloads are staged in an AutoUpdate folder beside the running executable.
		    updateManager.TempFolder = GetUpdateDirectory();

            return this;
        }

        public void CheckForUpdates(bool forceAutoUpdate)
        {
            // Stored for the asynchronous callback. A forced check always downloads; otherwise the
            // user's AutoUpdate preference decides between downloading and only announcing.
            autoUpdateAllowed = forceAutoUpdate || userPreferences.AutoUpdate;
            // Development builds skip the check unless it is forced.
            if (forceAutoUpdate==false && OldVersion.IsDevelopmentBuild)
                return;

            StartAutoUpdateTimer();
        }

        private void StartAutoUpdateTimer()
        {
            // The delay grows with failures. On the first call failuresNumber is 0, so the check
            // fires at once; after the first to fifth failed download it waits 2, 4, 6, 8 and then
            // 10 minutes.
            var interval = 2 * failuresNumber * minute;
            // One-shot timer (period Infinite); the field keeps it referenced until the callback
            // disposes it.
            timer = new Timer(
                state =>
                {
                    if (timer != null)
                    {
                        timer.Dispose();
                        timer = null;
                    }
                    Log.InfoFormat("Checking for updates...");
                    // The update count arrives later in StartDownloadingUpdate.
                    updateManager.CheckForUpdateAsync(StartDownloadingUpdate);
                }, null, interval, Timeout.Infinite);
        }

        private void StartDownloadingUpdate(int updates)
        {
            if (updates == 0)
            {
                Info.IsUpdateAvailable = false;
        		return;
        	}

            // A negative count means the check failed. Errors containing NullReferenceException or
            // that exact stack frame text are not logged; others get a debug entry. In both cases
            // no update is reported.
            if (updates < 0)
            {
                if (updateManager.LatestError.Contains("NullReferenceException") == false  &&
                    updateManager.LatestError.Contains(@"NAppUpdate.Framework.UpdateManager.CheckForUpdates(IUpdateSource source, Action`1 callback) in z:\Projects\NAppUpdate\src\NAppUpdate.Framework\UpdateManager.cs:line 133") == false)
                {
                    Log.DebugFormat("This is an error that is handled internally, so you can safely ignore this error log. NAppUpdate had the following error internally: {0}", updateManager.LatestError);
                }
                Info.IsUpdateAvailable = false;
                return;
            }

            Info.IsUpdateAvailable = true;
        	// The cast relies on Configure having installed an AutoUpdateFeedReader.
        	var autoUpdateFeedReader = ((AutoUpdateFeedReader) updateManager.UpdateFeedReader);
        	int latestBuild = autoUpdateFeedReader.LatestVersionNumber;
            if(IsLicenseDoesNotAllowAutoUpdate)
            {
                Log.Info("Your license was valid for updates for 12 months, and has expired for upgrades. You may continue to use the product, but for upgrades you would need to upgrade your license.");
                Info.AutoUpdateNotAllowedInfo = string.Format("Update to build #{0} is not allowed", latestBuild);
                return;
            }

        	if (autoUpdateAllowed==false)
        	{
				Log.InfoFormat("Found an update, show notification of build #{0}", latestBuild.ToString());
                OldVersion.ShowOldVersionWarning(latestBuild);

				Info.ApplyNewBuildInfo = string.Format(UpgradeToBuildText, latestBuild.ToString());
				return;
			}

			Log.InfoFormat("Found an update, starting downloading build #{0}", latestBuild.ToString());

            // The download runs asynchronously. The progress text is set only after it starts, and
            // the callback later appends " failed." to that text or clears it.
            updateManager.PrepareUpdatesAsync(success =>
            {
                if (!success)
                {
                    if (updateManager.LatestError != null)
                    {
                        Log.ErrorFormat("Error downloading updates: {0}", updateManager.LatestError);
                    }
                    Info.DownloadingNewBuildInfo += " failed.";
                    // Post-increment: the values 0 to 4 pass, so up to five retries are made. On
                    // the sixth failure the counter goes from 5 to 6 and the old-version warning
                    // is shown instead.
                    if (failuresNumber++ < 5)
                    {
                        StartAutoUpdateTimer();
                        return;
                    }
                    OldVersion.ShowOldVersionWarning(latestBuild);
                    return;
                }

                // A download that reports success but does not leave the manager Prepared is
                // treated as failed, and it is not retried.
                if (updateManager.State != UpdateManager.UpdateProcessState.Prepared)
                {
                    Info.DownloadingNewBuildInfo += " failed.";
                    return;
                }

                Info.DownloadingNewBuildInfo = null;
                // Clearing the progress text and setting this prompt tells the UI that the update
                // can now be applied.
                Info.ApplyNewBuildInfo = string.Format("Apply build #{0}", latestBuild);
            });

            Info.DownloadingNewBuildInfo = string.Format("Downloading build #{0}...", latestBuild);
        }

        public void ResetInfo()
        {
            Info = new ProfilerUpdateInfo();
        }

        /// <summary>
        /// Static and independent of any instance, so it can run without Configure or
        /// CheckForUpdates.
        /// </summary>
        public static void ApplyUpdates(bool relaunchApplication)
	    {
            if (IsLicenseDoesNotAllowAutoUpdate)
                throw new LicenseUpgradeRequiredException("Could not apply update. Your license was valid for updates for 12 months, and has expired for upgrades. You may continue to use the product, but for upgrades you would need to upgrade your license.");

	        var updateManager = UpdateManager.Instance;
		    // Does nothing unless a download has reached the Prepared state.
		    if (updateManager.State != UpdateManager.UpdateProcessState.Prepared)
		        return;
		    updateManager.ApplyUpdates(relaunchApplication);
	    }

        private readonly UpdateManager updateManager;
        private readonly UserPreferences.UserPreferences userPreferences;
        private Timer timer;
        /// <summary>
        /// Counts failed downloads. It is only ever incremented, and it drives both the retry delay
        /// and the retry limit.
        /// </summary>
        private int failuresNumber;
        private bool autoUpdateAllowed;

        private static string GetUpdateDirectory()
	    {
            var location = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            // The ?? turns a null directory name into a relative "AutoUpdate" path.
            return Path.Combine(location ?? string.Empty, "AutoUpdate");
	    }
	}
}
