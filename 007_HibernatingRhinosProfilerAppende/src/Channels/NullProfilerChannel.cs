using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
	public class NullProfilerChannel : IProfilerChannel
	{
		#region IProfilerChannel members

		public void Dispose()
		{
		}

		#endregion

		public void InitializeChannelToProfiler()
		{
		}

		public bool ShouldSendDataToProfiler
		{
			get { return false; }
		}

		public void Send(ICollection<LoggingEventMessage> msgs)
		{
		}

		public void Send(SessionFactoryStats[] statistics)
		{
		}
	}
}
