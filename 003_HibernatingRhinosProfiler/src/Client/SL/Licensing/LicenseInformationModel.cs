/*
 * Holds the displayed license details (holder, days left, registration) and refreshes them from
 * the backend, raising change notifications for bound views. It asks the backend about license
 * invalidation right away and then every five minutes. When an invalidation comes back, it runs a
 * coroutine that prompts for a license, confirms it and refreshes the details if it is valid. The
 * RegisterLicense and DeactivateLicense coroutines follow the same prompt, confirm and refresh
 * sequence when started by user actions.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Licensing
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Threading;
    using Caliburn.Micro;
    using Coroutines;
    using Profiler.BackEnd.Bridge;

    public class LicenseInformationModel : PropertyChangedBase
    {
        private readonly IAsyncBackendBridge asyncBackend;
        private int? daysLeftInLicense;
        private bool isRegistered;
        private string licensedTo;
        /// <summary>
        /// Five-minute timer. Its Tick handler is attached only in
        /// StartValidatingLicensePeriodically, so the timer does nothing before that call.
        /// </summary>
        private DispatcherTimer timer;

        public LicenseInformationModel(IAsyncBackendBridge asyncBackend)
        {
            this.asyncBackend = asyncBackend;
            timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMinutes(5)
            };
        }

        public string LicensedTo
        {
            get { return licensedTo; }
            set
            {
                licensedTo = value;
                NotifyOfPropertyChange(() => LicensedTo);
            }
        }

        public int? DaysLeftInLicense
        {
            get { return daysLeftInLicense; }
            set
            {
                daysLeftInLicense = value;
                NotifyOfPropertyChange(() => DaysLeftInLicense);
            }
        }

        public bool IsRegistered
        {
            get { return isRegistered; }
            set
            {
                isRegistered = value;
                NotifyOfPropertyChange(() => IsRegistered);
            }
        }

        /// <summary>
        /// Overwrites all three properties from a single backend response, and each one raises its
        /// own change notification.
        /// </summary>
        public void Update()
        {
            asyncBackend.UpdateLicenseInfo(x =>
            {
                LicensedTo = x.LicensedTo;
                DaysLeftInLicense = x.DaysLeftInLicense;
                IsRegistered = x.IsRegistered;
            });
        }

        public void StartValidatingLicensePeriodically()
        {
            timer.Tick += CheckLicenseValidation;

            // Runs one check immediately so the first result does not wait five minutes for the
            // first tick.
            CheckLicenseValidation(null, EventArgs.Empty);

            timer.Start();
        }

        public void CheckLicenseValidation(object sender, EventArgs eventArgs)
        {
            asyncBackend.CheckLicenseInvalidation(invalidateLicense =>
            {
                // A null response means no invalidation, so no dialog is shown.
                if (invalidateLicense == null) return;

                // The coroutine is started here because this callback cannot yield results itself.
                Coroutine.BeginExecute(ShowLicenseDialog(invalidateLicense.ErrorMessage).GetEnumerator());
            });
        }

        /// <summary>
        /// Shows the prompt with the backend's error message, then runs the confirmation. The
        /// details are refreshed only when the confirmed license is valid.
        /// </summary>
        private IEnumerable<IResult> ShowLicenseDialog(string errorMessage)
        {
            var licenseConfirmation = new ConfirmLicense();
            yield return new ShowLicensingDialog<LicensePromptModel>().Init(x =>
            {
                x.Prompt = errorMessage;
            });
            yield return licenseConfirmation;
            if (licenseConfirmation.LicenseInfo.IsValidLicense)
                Update();
        }

        public IEnumerable<IResult> RegisterLicense()
        {
            yield return new ShowLicensingDialog<LicensePromptModel>().Init(x =>
            {
                x.Prompt = "Please select a new license.";
                // Unlike the invalidation prompt, this one sets CloseJustDialog.
                x.CloseJustDialog = true;
            });
            var licenseConfirmation = new ConfirmLicense();
            yield return licenseConfirmation;
            if (licenseConfirmation.LicenseInfo.IsValidLicense)
                Update();
        }

        public IEnumerable<IResult> DeactivateLicense()
        {
            // The displayed details are cleared before deactivation starts, so the view shows no
            // license while the remaining steps run.
            LicensedTo = null;
            DaysLeftInLicense = null;
            IsRegistered = false;

            yield return new DeactivateLicense();

            var licenseConfirmation = new ConfirmLicense();
            yield return licenseConfirmation;
            // When the license is not valid after deactivation, the user is prompted with the
            // backend's error message.
            if (licenseConfirmation.LicenseInfo.IsValidLicense == false)
            {
                yield return new ShowLicensingDialog<LicensePromptModel>().Init(x =>
                {
                    x.Prompt = licenseConfirmation.LicenseInfo.ErrorMessage;
                });
            }

            // The same confirmation object runs again after the optional prompt. Its LicenseInfo
            // then decides whether Update is called.
            yield return licenseConfirmation;

            if (licenseConfirmation.LicenseInfo.IsValidLicense)
                Update();
        }
    }
}
