/*
 * Buffers parsed logging messages in a thread-safe queue and hands them to a profiler channel in
 * batches. Append enqueues each message, and FlushAllMessages decides whether to send the queue,
 * trim it or do nothing, based on the channel's ShouldSendDataToProfiler flag. Sending goes
 * through FlushMessagesToProfiler, which hands the whole queue to the channel and swallows any
 * error. WaitForAllMessagesToBeFlushed polls the queue and the channel's FinishedToFlush flag
 * until both report done.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.Appender
{
    public class ProfilerMessageDispatcher
    {
        private readonly IProfilerChannel profilerChannel;
        public readonly ConcurrentQueue<MessageWrapper> EventMessages;

        public ProfilerMessageDispatcher(IProfilerChannel profilerChannel)
        {
            EventMessages = new ConcurrentQueue<MessageWrapper>();
            this.profilerChannel = profilerChannel;
        }


        /// <summary>
        /// Polls every 100 ms. The stopwatch starts on the first pass, so even a zero timeout waits
        /// one full sleep before breaking. With no timeout it waits until the queue is empty and
        /// the channel reports finished.
        /// </summary>
        public void WaitForAllMessagesToBeFlushed(TimeSpan? timeout = default(TimeSpan?))
        {
            Stopwatch sp = null;
            while (EventMessages.Count > 0 || profilerChannel.FinishedToFlush == false)
            {
                if (timeout != null)
                {
                    if (sp == null)
                        sp = Stopwatch.StartNew();
                    else if (sp.Elapsed >= timeout)
                        break;
                }

                Thread.Sleep(100);
            }
        }

        public void FlushAndClear()
        {
            FlushMessagesToProfiler();
        }

        public void Clear()
        {
            while (EventMessages.TryDequeue(out var message))
            {
            }
        }

        /// <summary>
        /// Returns true only when a send was attempted. When the channel is not accepting data, the
        /// oldest entries are dropped until 512 (1024/2) remain, which bounds the queue's memory.
        /// </summary>
        public bool FlushAllMessages()
        {
            if (profilerChannel.ShouldSendDataToProfiler == false)
            {
                while (EventMessages.Count > 1024/2)
                    EventMessages.TryDequeue(out var _);
                    
                return false;
            }
            if (EventMessages.IsEmpty)
                return false;

            FlushMessagesToProfiler();

            return true;
        }

        /// <summary>
        /// The channel receives the queue itself rather than a snapshot, and any exception from
        /// Send is discarded.
        /// </summary>
        private void FlushMessagesToProfiler()
        {
            try
            {
                profilerChannel.Send(EventMessages);
            }
            catch (Exception) { }
        }

        public void Append(LoggingEventMessage message)
        {
            EventMessages.Enqueue(ProfilerChannelHelpers.Parse(message));
            // With a debugger attached, each message is flushed right away rather than waiting for
            // a later flush.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                FlushAllMessages();
            }
        }
    }
}
