/*
 * Variant of ShowDialog that shows the screen with the LicenseDialogTemplate application resource
 * as its template and no context, and does not set Dialog.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using Caliburn.Micro;

	public class ShowLicensingDialog<T> : ShowDialog<T>, IResult
        where T : class
    {
        public ShowLicensingDialog(T screen) : base(screen)
        {
        }

		public ShowLicensingDialog()
        {
        }

        /// <summary>
        /// Execute, WindowManager and Completed are hidden with new rather than overridden, so they
        /// apply only when the object is used as ShowLicensingDialog or through the re-declared
        /// IResult; calls through a ShowDialog&lt;T&gt; reference reach the base members instead.
        /// </summary>
        public new void Execute(ActionExecutionContext context)
        {
            if (screen == null)
                screen = IoC.Get<T>();
            initialization(screen);
            WindowManager.ShowDialog(screen, null, new Dictionary<string, object>
                                                   {
                                                       {"Template", Application.Current.Resources["LicenseDialogTemplate"]}
                                                   });

			var deactivate = screen as IDeactivate;
			if (deactivate != null)
				deactivate.Deactivated += delegate(object o, DeactivationEventArgs e)
				{
					if (e.WasClosed)
						Completed(this, new ResultCompletionEventArgs());
				};
			else
				Completed(this, new ResultCompletionEventArgs());
		}

		public new IWindowManager WindowManager { get; set; }

		public new event EventHandler<ResultCompletionEventArgs> Completed = delegate { };
	}
}
