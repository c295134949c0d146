/*
 * Polls the backend for update information when started and then every 60 seconds, and passes each
 * available update to the caller's callback. It also forwards forced auto-update and apply-update
 * requests. Polling stops when the backend reports no update, or reports one with no download
 * information. A null result, or one whose availability is null, leaves the timer running.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure.Update
{
    using System;
    using System.Windows.Threading;
    using Profiler.BackEnd.Bridge;
    using Profiler.Client.Host;
    using SL.Commands;

    public class UpdateService
    {
        private readonly IAsyncBackendBridge asyncBackend;
        private readonly DispatcherTimer updateInfoTimer;
        /// <summary>
        /// Callback given to StartGettingUpdateInfo. It is invoked from the backend response each
        /// time an update is reported as available.
        /// </summary>
        private Action<ProfilerUpdateInfo> updateFound;

        public UpdateService(IAsyncBackendBridge asyncBackend)
        {
            this.asyncBackend = asyncBackend;

            updateInfoTimer = new DispatcherTimer {Interval = TimeSpan.FromSeconds(60)};
            updateInfoTimer.Tick += (sender, args) => UpdateAvailability();
        }

        public void StartGettingUpdateInfo(Action<ProfilerUpdateInfo> found)
        {
            UpdateAvailability();
            updateFound = found;
            updateInfoTimer.Start();
        }

        private void UpdateAvailability()
        {
            asyncBackend.GetUpdateInfo(x =>
            {
                if (x == null || x.IsUpdateAvailable == null)
                    return;

                if (x.IsUpdateAvailable.Value)
                {
                    updateFound(x);

                    // A non-empty DownloadingNewBuildInfo keeps the timer running, so later ticks
                    // call updateFound again with fresh information.
                    if (string.IsNullOrEmpty(x.DownloadingNewBuildInfo))
                        updateInfoTimer.Stop();
                }
                else
                {
                    // An explicit "no update" answer ends polling for good; only
                    // StartGettingUpdateInfo starts the timer again.
                    updateInfoTimer.Stop();
                }
            });
        }

        public void ForceAutoUpdate()
        {
            asyncBackend.ForceAutoUpdate();
        }

        public void ApplyUpdate()
        {
            // The exit command runs from the backend's completion callback, so the application
            // closes only after the backend has handled the apply request.
            asyncBackend.ApplyUpdate(x => Command.ExecuteCommand(new ApplicationExitCommand(), null));
        }
    }
}
