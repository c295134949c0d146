/*
 * Profiler channel that sends nothing: it never asks for data, always reports flushing as
 * finished, and discards whatever it is handed.
 */
using System.Collections.Concurrent;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
	public class NullProfilerChannel : IProfilerChannel
	{
		#region IProfilerChannel members

		public void Dispose()
		{
		}

		#endregion

		public void InitializeChannelToProfiler(bool forceSyncInit = false)
		{
		}

		public bool ShouldSendDataToProfiler
		{
			get { return false; }
		}

		public bool FinishedToFlush
		{
			get { return true; }
		}

		public void Send(ConcurrentQueue<MessageWrapper> messages)
		{
			// Drains the queue so discarded messages don't accumulate.
			while (messages.TryDequeue(out var _))
			{
			}
		}

		public void Send(SessionFactoryStats[] statistics)
		{
		}
	}
}
