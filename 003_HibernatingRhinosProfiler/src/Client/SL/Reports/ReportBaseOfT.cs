/*
 * Polling report base: each timer tick or forced update passes Update to the supplied snapshot
 * fetcher, and the polling state decides when ticks stop.
 */
using System;
using System.Windows;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public abstract class ReportBase<T> : ReportBase
	{
		private readonly Action<Action<T>> getSnapshot;

		protected abstract void Update(T snapshot);

		protected ReportBase(ITrackingService trackingService, Action<Action<T>> getSnapshot)
			: base(trackingService)
		{
			this.getSnapshot = getSnapshot;
		}

		/// <summary>
		/// A NotFinalized report fetches once and is then marked Finalized, so its next tick
		/// unregisters it from PollingService instead of fetching.
		/// </summary>
		public override void TimerTicked(object sender, EventArgs e)
		{
			if (State == PollingState.Finalized)
			{
				PollingService.UnRegister(TimerTicked);
				return;
			}
			getSnapshot(Update);
			if (State == PollingState.NotFinalized)
				State = PollingState.Finalized;
		}

		public override void ForceUpdate()
		{
			getSnapshot(Update);
			if (State == PollingState.NotFinalized)
				State = PollingState.Finalized;
		}
	}
}
