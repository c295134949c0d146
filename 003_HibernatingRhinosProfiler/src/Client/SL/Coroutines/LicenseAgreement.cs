/*
 * Determines whether the license agreement was accepted: a key in isolated storage application
 * settings settles it immediately, otherwise the backend is asked asynchronously, and Accepted is
 * set before Completed is raised.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using System.IO.IsolatedStorage;
	using Caliburn.Micro;

    public class LicenseAgreement : LicenseCoroutineBase
    {
        public bool Accepted { get; set; }

        public override void Execute(ActionExecutionContext context)
        {
            // When the key is present, Completed fires synchronously within Execute.
            if (IsolatedStorageSettings.ApplicationSettings.Contains("agreedToEula.txt"))
            {
                Accepted = true;
                Completed(this, new ResultCompletionEventArgs());
            }
            else
            {
                AsyncBackend.HasAgreementBeenAccepted(x =>
                {
                    Accepted = x;
                    Completed(this, new ResultCompletionEventArgs());
                });
            }
        }

        public override event EventHandler<ResultCompletionEventArgs> Completed = delegate { };
    }
}
