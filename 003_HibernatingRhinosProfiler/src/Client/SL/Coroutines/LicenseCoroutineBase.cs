/*
 * Base for license coroutines, holding the backend bridge they call and the license info that some
 * subclasses fill in before completing.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using BackEnd.Bridge;
	using Caliburn.Micro;
	using Host;

    public abstract class LicenseCoroutineBase : IResult
    {
        public IAsyncBackendBridge AsyncBackend { get; set; }
        public LicenseInfo LicenseInfo { get; set; }

        public abstract void Execute(ActionExecutionContext context);

        public virtual event EventHandler<ResultCompletionEventArgs> Completed;
    }
}
