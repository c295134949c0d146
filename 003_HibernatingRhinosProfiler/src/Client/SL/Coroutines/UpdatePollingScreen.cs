/*
 * Runs a forced refresh of a polling screen as a coroutine step. Execute subscribes before forcing
 * the update, so a notification raised during ForceUpdate is still caught, and Completed is raised
 * once it arrives.
 */
using System;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	public class UpdatePollingScreen : IResult
	{
		private readonly PollingScreen screen;

		public UpdatePollingScreen(PollingScreen screen)
		{
			this.screen = screen;
		}

		public void Execute(ActionExecutionContext context)
		{
			screen.NotifyOnUpdate += UpdateCompleted;
			screen.ForceUpdate();
		}

		public void UpdateCompleted()
		{
			if (Completed != null)
			{
				Completed(this, new ResultCompletionEventArgs());
			}
			// Unsubscribing after the first notification stops later updates of the same screen
			// from raising Completed again.
			screen.NotifyOnUpdate -= UpdateCompleted;
		}

		public event EventHandler<ResultCompletionEventArgs> Completed;
	}
}
