/*
 * Screen base that registers its TimerTicked handler with the polling service while active and
 * unregisters it on deactivation, so subclasses are registered for ticks only while active.
 * DonePolling and ContinuePolling switch the protected polling state.
 */
using System;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	public abstract class PollingScreen : ScreenWithoutViewCache, IPoller
	{
		PollingState state;

		[System.CLSCompliant(false)]
		protected PollingState State
		{
			get { return state; }
			set { state = value; }
		}

		protected override void OnActivate()
		{
			PollingService.Register(TimerTicked);
			base.OnActivate();
		}

		protected override void OnDeactivate(bool close)
		{
			PollingService.UnRegister(TimerTicked);
			base.OnDeactivate(close);
		}

		public Action NotifyOnUpdate { get; set; }

		public abstract void TimerTicked(object sender, EventArgs e);

		public void DonePolling()
		{
			State = PollingState.NotFinalized;
		}

		public void ContinuePolling()
		{
			State = PollingState.Polling;
		}

		public abstract void ForceUpdate();
	}
}
