/*
 * Model behind the license prompt dialog. The user can pick a license file, which is checked
 * through a ValidateLicenseFile coroutine step; the dialog closes when the file is valid. The user
 * can instead open the trial registration dialog, after which the backend is asked about initial
 * trial mode. Each action is a Caliburn.Micro coroutine that yields IResult steps and resumes
 * after each step completes. When the dialog deactivates without a valid license, the application
 * exits unless CloseJustDialog was set.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.SL.Coroutines;
using HibernatingRhinos.Profiler.Client.SL.Commands;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Licensing
{
    public class LicensePromptModel : ProfilerScreen
    {
        private readonly IAsyncBackendBridge asyncBackend;

        public LicensePromptModel(IAsyncBackendBridge asyncBackend)
        {
            this.asyncBackend = asyncBackend;
            // Defaults to false, so closing the prompt without a valid license also ends the
            // application (see OnDeactivate).
            CloseJustDialog = false;
        }

        public string Prompt { get; set; }
        public bool CloseJustDialog { get; set; }

        private string validationResult;

        /// <summary>
        /// Stays false until a chosen file validates, and OnDeactivate decides whether to exit from
        /// it.
        /// </summary>
        private bool isValidLicense;

        private string additionalMessage = null;

        public string AdditionalMessage
        {
            get { return additionalMessage; }
            private set
            {
                additionalMessage = value;
                NotifyOfPropertyChange(() => AdditionalMessage);
            }
        }

        public string ValidationResult
        {
            get { return validationResult; }
            private set
            {
                validationResult = value;
                NotifyOfPropertyChange(() => ValidationResult);
            }
        }

        /// <summary>
        /// The old error is cleared first so it does not linger. If the file dialog is cancelled,
        /// the coroutine stops and the license state is left as it was.
        /// </summary>
        public IEnumerable<IResult> GetLicenseFile()
        {
            ValidationResult = null;
            var dialog = new OpenFileDialog();
            dialog.Filter = "License Files (*.xml)|*.xml|All files (*.*)|*.*";
            if (dialog.ShowDialog() != true)
                yield break;

            string text = string.Empty;

            using (var reader = new StreamReader(dialog.File.OpenRead()))
            {
                // ReadToEnd consumes the whole stream, so for a non-empty file the loop body runs
                // once. For an empty file it never runs and text stays empty.
                while (!reader.EndOfStream)
                {
                    text = reader.ReadToEnd();
                }
            }

            var lic = new ValidateLicenseFile(text);
            // Caliburn runs this step and resumes here only after it completes, so LicenseInfo is
            // read only once validation has finished.
            yield return lic;
            isValidLicense = lic.LicenseInfo.IsValidLicense;

            if (!isValidLicense)
            {
                ValidationResult = lic.LicenseInfo.ErrorMessage;
            }
            else // Registration file is good - Start
            {
                // Closing triggers OnDeactivate, which sees isValidLicense as true and lets the
                // application keep running.
                TryClose();
            }
        }

        public IEnumerable<IResult> ShowTrialRegistrationWindows()
        {
            var model = IoC.Get<LicenseTrialRegistrationModel>();
            // Resumes once the registration dialog closes. RequestSent is only true if the backend
            // answered the trial request.
            yield return new ShowLicensingDialog<LicenseTrialRegistrationModel>(model);
            if (model.RequestSent)
            {
                asyncBackend.IsInInitialTrialMode(licenseInfo => OnIsInInitialTrialMode(licenseInfo));
            }
        }

        public string BuyLicensePageUrl
        {
            get { return Profile.Current.BuyUrl; }
        }

        /// <summary>
        /// Backend callback. While still in initial trial mode the application exits; otherwise the
        /// user is told to look for the emailed license and load it here.
        /// </summary>
        private void OnIsInInitialTrialMode(LicenseInfo licenseInfo)
        {
            if (licenseInfo.IsInInitialTrialMode)
            {
                Command.ExecuteCommand(new ApplicationExitCommand());
                return;
            }
            AdditionalMessage = "We have registered you for a trial license, please check your email for the provided license and attach it here.";
        }

        /// <summary>
        /// The base runs first. Unless CloseJustDialog is set, any close without a validated
        /// license, including a plain cancel, exits the application.
        /// </summary>
        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            if (CloseJustDialog)
                return;
            if (!isValidLicense)
                Command.ExecuteCommand(new ApplicationExitCommand());
        }
    }
}
