using System;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	/// <summary>
	/// Something the shared polling timer ticks; ForceUpdate fetches at once.
	/// </summary>
	public interface IPoller
	{
		void TimerTicked(object sender, EventArgs e);
		void ForceUpdate();
	}
}
