/*
 * Asks the backend to deactivate the license and raises Completed when the callback fires; the
 * callback's argument is ignored and LicenseInfo stays unchanged.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using Caliburn.Micro;

	public class DeactivateLicense : LicenseCoroutineBase
	{
        public override void Execute(Caliburn.Micro.ActionExecutionContext context)
        {
            AsyncBackend.DeactivateLicense(x =>
            {
                Completed(this, new ResultCompletionEventArgs());
            });
        }

        public override event EventHandler<ResultCompletionEventArgs> Completed = delegate { };
	}
}
