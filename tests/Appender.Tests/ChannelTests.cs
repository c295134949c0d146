using System;
using System.Collections.Concurrent;
using System.IO;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using Xunit;

namespace HibernatingRhinos.Profiler.Appender.Tests
{
    public class ChannelTests
    {
        private class TestTcpChannel : TcpProfilerChannel
        {
            public TestTcpChannel(int port) : base(new Uri("nhprof://127.0.0.1:" + port)) { }
            public void AllowReconnectNow() => lastConnectionAttempt = DateTime.MinValue;
            public void BreakStream() => stream.Dispose();
        }

        private static ConcurrentQueue<MessageWrapper> Event(string text)
        {
            var queue = new ConcurrentQueue<MessageWrapper>();
            queue.Enqueue(ProfilerChannelHelpers.Parse(new LoggingEventMessage { Logger = "test", Message = text, Date = DateTime.Now }));
            return queue;
        }

        [Fact]
        public void Tcp_channel_retries_connecting_every_15_seconds_and_reconnects_when_a_write_fails()
        {
            var listener = Wire.Listen();
            var port = listener.Port();
            listener.Stop();
            using (var channel = new TestTcpChannel(port))
            {
                Assert.False(channel.ShouldSendDataToProfiler); // nobody listens
                listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, port);
                listener.Start();
                try
                {
                    Assert.False(channel.ShouldSendDataToProfiler); // no new attempt within 15 seconds
                    channel.AllowReconnectNow();
                    Assert.True(channel.ShouldSendDataToProfiler);
                    var first = Wire.Accept(listener);
                    Wire.ReadHeader(first);

                    channel.BreakStream();
                    channel.Send(Event("after reconnect"));
                    var second = Wire.Accept(listener);
                    Wire.ReadHeader(second);
                    Assert.Equal("after reconnect", Wire.ReadEvent(second, "test").Message.Message);
                }
                finally
                {
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void File_channel_writes_marker_and_details_and_rolling_names_the_file_by_day()
        {
            var folder = Path.Combine(Path.GetTempPath(), "appender-tests-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            try
            {
                var plain = Path.Combine(folder, "plain.nhprof");
                using (var channel = new FileProfilerChannel(plain, false))
                {
                    channel.InitializeChannelToProfiler(true);
                    channel.Send(Event("offline"));
                }
                using (var file = File.OpenRead(plain))
                {
                    Wire.ReadHeader(file);
                    Assert.Equal("offline", Wire.ReadEvent(file, "test").Message.Message);
                }

                using (var channel = new FileProfilerChannel(Path.Combine(folder, "rolling"), true))
                    channel.InitializeChannelToProfiler(true);
                Assert.True(File.Exists(Path.Combine(folder, "rolling_" + DateTime.Today.ToString("yyyy-MM-dd") + ".nhprof")));
            }
            finally
            {
                Directory.Delete(folder, true);
                Wire.DeleteEmptyFilesFolder();
            }
        }
    }
}
