using System;
using System.Collections.Generic;
using System.Net.Http;
using HibernatingRhinos.Profiler.BackEnd.Profiles;

namespace HibernatingRhinos.Profiler.Client.SL.ErrorReporting
{
    /// <summary>
    /// Sends an unhandled-exception report (user e-mail, build, profile, error text) to the
    /// profile's error address (ProfilerBase.ErrorUrl), fire and forget.
    /// </summary>
    public class ErrorReporter
    {
        public void ReportError(UserPreferences settings, string build, string errorMessage)
        {
            var profile = Profile.Current as ProfilerBase;
            if (profile == null)
                return;

            var content = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "email", settings.EmailAddress ?? string.Empty },
                { "build", build },
                { "profile", Profile.CurrentProfile },
                { "error", errorMessage },
            });

            var client = new HttpClient();
            client.PostAsync(profile.ErrorUrl, content).ContinueWith(task =>
            {
                client.Dispose();
                if (task.Exception != null)
                    Caliburn.Micro.LogManager.GetLog(typeof(ErrorReporter)).Error(task.Exception);
            });
        }
    }
}
