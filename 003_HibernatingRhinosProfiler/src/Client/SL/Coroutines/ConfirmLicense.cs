/*
 * Confirms the license through the asynchronous backend, storing the returned license info before
 * raising Completed from the callback.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using Caliburn.Micro;

    public class ConfirmLicense : LicenseCoroutineBase
    {
        public override void Execute(ActionExecutionContext context)
        {
            AsyncBackend.ConfirmLicense(x =>
            {
                LicenseInfo = x;
                Completed(this, new ResultCompletionEventArgs());
            });
        }

        /// <summary>
        /// The empty default handler lets Completed be raised without a null check.
        /// </summary>
        public override event EventHandler<ResultCompletionEventArgs> Completed = delegate { };
    }
}
