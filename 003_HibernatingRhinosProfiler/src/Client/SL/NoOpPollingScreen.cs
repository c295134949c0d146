/*
 * A polling screen whose timer ticks and forced update requests both do nothing.
 */
using System;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
namespace HibernatingRhinos.Profiler.Client.SL
{
	public class NoOpPollingScreen : PollingScreen
	{
		public override void TimerTicked(object sender, EventArgs e)
		{
			
		}

		public override void ForceUpdate()
		{
			
		}
	}
}
