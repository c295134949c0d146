/*
 * Buffers logging event messages in a linked list guarded by one lock, and hands them to a
 * profiler channel in batches. Append adds to the buffer. FlushAllMessages swaps in a fresh list
 * under the lock and sends the detached batch outside it, while FlushAndClear sends while still
 * holding the lock. When the channel says data should not be sent, pending messages are discarded.
 * Send failures go only to debug output, and the batch is dropped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.Channels;

namespace HibernatingRhinos.Profiler.Appender
{
	public class ProfilerMessageDispatcher
	{
		private readonly IProfilerChannel profilerChannel;
		public ProfilerMessageDispatcher(IProfilerChannel profilerChannel)
		{
			this.profilerChannel = profilerChannel;
		}

		private LinkedList<LoggingEventMessage> eventMessages = new LinkedList<LoggingEventMessage>();
		private readonly object eventMessagesLock = new object();

		public LinkedList<LoggingEventMessage> EventMessages
		{
			get { return eventMessages; }
		}

		public void WaitForAllMessagesToBeFlushed()
		{
			while(true)
			{
				lock(eventMessagesLock)
				{
					if (eventMessages.Count == 0)
						break;
				}
				// Polls every 100 ms and returns only after some other caller has flushed or
				// cleared the buffer.
				Thread.Sleep(100);
			}
		}

		public void FlushAndClear()
		{
			lock(eventMessagesLock)
			{
				FlushMessagesToProfiler(eventMessages);
				EventMessages.Clear();
			}
		}

		public void Clear()
		{
			lock (eventMessagesLock)
			{
				eventMessages = new LinkedList<LoggingEventMessage>();
			}
		}

		public delegate bool ShouldSendDelegae();
		/// <summary>
		/// Flushes all messages, but it won't flush them if there is no connection to the profiler.
		/// </summary>
		public bool FlushAllMessages()
		{
			if (!profilerChannel.ShouldSendDataToProfiler)
			{
				lock (eventMessagesLock)
				{
					eventMessages = new LinkedList<LoggingEventMessage>();
				}
				return false;
			}
			LinkedList<LoggingEventMessage> copy = null;
			bool shouldSendDataToProfiler;
			lock (eventMessagesLock)
			{
				shouldSendDataToProfiler = EventMessages.Count != 0;
				if (shouldSendDataToProfiler)
				{
					// After the swap, Append calls made during the send land in the new list, so
					// the batch being sent never changes underneath it.
					copy = EventMessages;
					eventMessages = new LinkedList<LoggingEventMessage>();
				}
			}
			if (shouldSendDataToProfiler == false)
				return false;

			FlushMessagesToProfiler(copy);
			return true;
		}

		private void FlushMessagesToProfiler(ICollection<LoggingEventMessage> copy)
		{
			try
			{
				profilerChannel.Send(copy);
			}
			catch (Exception e)
			{
				Debug.WriteLine("Failed to send events to profiler " + e.Message);
			}
		}

		public void Append(LoggingEventMessage message)
		{
			lock (eventMessagesLock)
			{
				EventMessages.AddLast(message);
			}
		}
	}
}
