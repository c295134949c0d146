/*
 * Sends the license text given at construction to the backend for validation and stores the
 * returned license info before raising Completed.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using Caliburn.Micro;

	public class ValidateLicenseFile : LicenseCoroutineBase
    {
        /// <summary>
        /// The license string passed unchanged to the backend's validation call.
        /// </summary>
        private readonly string license;

        public ValidateLicenseFile(string license)
        {
            this.license = license;
        }

        public override void Execute(ActionExecutionContext context)
        {
            AsyncBackend.ValidateLicenseFile(license, x =>
            {
                LicenseInfo = x;
                Completed(this, new ResultCompletionEventArgs());
            });
        }

        public override event EventHandler<ResultCompletionEventArgs> Completed = delegate { };
    }
}
