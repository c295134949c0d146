/*
 * Reports an error to the user and, if they agree, sends it to support. ShowMessage breaks into an
 * attached debugger, then shows an OK/Cancel box on the UI thread. On OK, GetUserInfoAndSendReport
 * runs as a Caliburn coroutine: it asks for an email address in a dialog, sends the details
 * through ErrorReporter, and saves the updated settings through the backend bridge. If showing the
 * box or starting the report throws, a plain message box shows that failure together with the
 * original details.
 */
using HibernatingRhinos.Profiler.Client.SL.Coroutines;
using HibernatingRhinos.Profiler.Client.SL.ErrorReporting;
using HibernatingRhinos.Profiler.Client.SL.Settings;
using HibernatingRhinos.Profiler.Client.SL.Shell;

namespace HibernatingRhinos.Profiler.Client.SL
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Caliburn.Micro;
    using HibernatingRhinos.Profiler.BackEnd.Bridge;
    using HibernatingRhinos.Profiler.BackEnd.Profiles;

    public static class ErrorMessageBox
    {
        public static void ShowMessage(Exception ex)
        {
            // The box shows only the short message, while ex.ToString() also carries the stack
            // trace, which goes into the report.
            ShowMessage("Unhandled exception", ex.Message, ex.ToString());
        }

        public static void ShowMessage(string errorType, string message, string fullDetails = null)
        {
            if (System.Diagnostics.Debugger.IsAttached)
                System.Diagnostics.Debugger.Break();

            // Without full details, the report carries just the message.
            fullDetails = fullDetails ?? message;
            
            // {0} is the newline, so with errorType "Unhandled exception" the text reads
            // "Unhandled exception occurred:", then the message on its own line, then the question
            // on the next line.
            var errorMessage = string.Format("{2} occurred: {0}{1}{0}Report error to support?", Environment.NewLine, message, errorType);

            Execute.OnUIThread(() =>
            {
                try
                {
                    var result = MessageBox.Show(errorMessage, Profile.CurrentProfileDisplayName + ": " + errorType, MessageBoxButton.OKCancel);

                    // Cancel or closing the box ends here and nothing is sent.
                    if (result != MessageBoxResult.OK)
                        return;

                    // The steps run as a coroutine so they can pause on the dialog, and the steps
                    // after the dialog resume outside this try block.
                    Coroutine.BeginExecute(GetUserInfoAndSendReport(fullDetails).GetEnumerator());
                }
                catch (Exception e)
                {
                    var details = string.Format("Failed to report an unhandled exception because of: {0}{1} {0}Exception thrown: {2}", Environment.NewLine, e.Message, fullDetails);
                    MessageBox.Show(details, "Failed to report an unhandled exception", MessageBoxButton.OK);
                }
            });
        }

        /// <summary>
        /// Yields the dialog so the coroutine resumes once it closes, then reports the error and
        /// keeps the email that was entered.
        /// </summary>
        private static IEnumerable<IResult> GetUserInfoAndSendReport(string errorMessage)
        {
            // If no preferences are stored, fresh ones are used.
            var settings = (IoC.Get<IUserSettingsProvider>()).Default ?? new UserPreferences();

            // Pre-fills the dialog with the saved email, or with an empty string.
            var reportingUser = new ReportingUserInfoModel { Email = settings.EmailAddress ?? "" };
            var dialog = new ShowDialog<ReportingUserInfoModel>(reportingUser);

            yield return dialog;

            var errorReporter = new ErrorReporter();
            var applicationModel = IoC.Get<ApplicationModel>();

            settings.EmailAddress = dialog.Dialog.Email;
            // A null CurrentBuild is replaced with text saying the backend could not be reached.
            errorReporter.ReportError(settings, applicationModel.CurrentBuild ?? "Could not connect to the backend.", errorMessage);

            var bridge = IoC.Get<IAsyncBackendBridge>();
            // Persisting the settings means the email entered is offered again next time.
            bridge.SaveUserSettings(settings);
        }
    }
}
