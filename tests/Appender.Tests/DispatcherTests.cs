using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using Xunit;

namespace HibernatingRhinos.Profiler.Appender.Tests
{
    public class DispatcherTests
    {
        /// <summary>
        /// This channel drains every batch it is given, as a real channel does, and listens only
        /// when the test says so.
        /// </summary>
        private class RecordingChannel : IProfilerChannel
        {
            public bool Listening;
            public readonly List<MessageWrapper> Sent = new List<MessageWrapper>();
            public bool ShouldSendDataToProfiler => Listening;
            public bool FinishedToFlush => true;
            public void InitializeChannelToProfiler(bool forceSyncInit = false) { }
            public void Send(ConcurrentQueue<MessageWrapper> messages)
            {
                while (messages.TryDequeue(out var message))
                    Sent.Add(message);
            }
            public void Send(SessionFactoryStats[] statistics) { }
            public void Dispose() { }
        }

        [Fact]
        public void Keeps_the_newest_512_while_nobody_listens_then_flushes_them_all()
        {
            var channel = new RecordingChannel();
            var dispatcher = new ProfilerMessageDispatcher(channel);
            for (var i = 0; i < 600; i++)
                dispatcher.Append(new LoggingEventMessage { Logger = "test", Message = i.ToString(), Date = DateTime.Now });

            // Nothing listens, so nothing is sent and the buffer is trimmed to its limit.
            Assert.False(dispatcher.FlushAllMessages());
            Assert.Equal(512, dispatcher.EventMessages.Count);

            channel.Listening = true;
            Assert.True(dispatcher.FlushAllMessages());
            Assert.Empty(dispatcher.EventMessages);
            Assert.Equal(512, channel.Sent.Count);
            // 600 were appended and 512 kept, so the oldest 600 - 512 = 88 were dropped and "88"
            // is the first left.
            Assert.Equal("88", channel.Sent[0].Message.Message);
            // An empty buffer reports nothing flushed.
            Assert.False(dispatcher.FlushAllMessages());
            dispatcher.WaitForAllMessagesToBeFlushed(TimeSpan.FromSeconds(1));
        }

        [Fact]
        public void Ignore_scopes_ended_out_of_order_ignore_until_the_last_one_ends()
        {
            // The null dispatcher keeps published events in EventMessages, where the test reads
            // them.
            ProfilerInfrastructure.InitializeNullMessageDispatcher(new StackTraces.IStackTraceFilter[0]);
            try
            {
                var first = ProfilerIntegration.IgnoreAll();
                var second = ProfilerIntegration.IgnoreAll();
                // The first scope ends before the second, which is out of order.
                first.Dispose();
                ProfilerIntegration.PublishProfilerEvent("session", "test", "while the second scope is open");
                second.Dispose();
                ProfilerIntegration.PublishProfilerEvent("session", "test", "after both scopes");

                var published = Assert.Single(ProfilerInfrastructure.MessageDispatcher.EventMessages);
                Assert.Equal("after both scopes", published.Message.Message);
            }
            finally
            {
                // The dispatcher is restored so later tests do not see the null one.
                ProfilerInfrastructure.ClearNullMessageDispatcher();
            }
        }
    }
}
