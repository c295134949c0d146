/*
 * Shows a screen as a dialog through the window manager, resolving it from IoC when none was
 * passed in and running an optional initializer first. If the screen can be deactivated, Completed
 * waits until it is closed; otherwise it fires right after showing.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using Caliburn.Micro;

	public class ShowDialog<T> : IResult where T : class
	{
		protected T screen;

		public ShowDialog(T screen)
		{
			this.screen = screen;
		}

		protected Action<T> initialization = _ => { };

		public IWindowManager WindowManager { get; set; }

		public ShowDialog()
		{
		}

		/// <summary>
		/// Returns this so Init can be chained onto construction; a later call replaces the earlier
		/// initializer.
		/// </summary>
		public ShowDialog<T> Init(Action<T> initializationAction)
		{
			initialization = initializationAction;
			return this;
		}

		public void Execute(ActionExecutionContext context)
		{
			if (screen == null)
				screen = IoC.Get<T>();
			initialization(screen);
			Dialog = screen;
			WindowManager.ShowDialog(screen, Context);
              
            var deactivate = screen as IDeactivate;
			if (deactivate != null)
			    deactivate.Deactivated += delegate(object o, DeactivationEventArgs e)
                {
                    if(e.WasClosed)
			            Completed(this, new ResultCompletionEventArgs());
                };
            else 
                Completed(this, new ResultCompletionEventArgs());
		}

		public T Dialog { get; set; }
		public object Context { get; set; }

		public event EventHandler<ResultCompletionEventArgs> Completed = delegate { };
	}
}
