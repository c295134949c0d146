using System;
using System.Collections.Concurrent;
using System.IO;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.EntityFramework;
using HibernatingRhinos.Profiler.Appender.Messages;
using Xunit;

namespace HibernatingRhinos.Profiler.Appender.Tests
{
    public class ChannelTests
    {
        /// <summary>
        /// This subclass exposes the channel's protected connection state to the test.
        /// </summary>
        private class TestTcpChannel : TcpProfilerChannel
        {
            public TestTcpChannel(int port) : base(new Uri("nhprof://127.0.0.1:" + port)) { }
            /// <summary>
            /// MinValue makes the last attempt look long past, so the 15-second wait is over.
            /// </summary>
            public void AllowReconnectNow() => lastConnectionAttempt = DateTime.MinValue;
            /// <summary>
            /// Disposing the stream makes the next write fail, which sends the channel into a
            /// reconnect.
            /// </summary>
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
            // The port is free, so the channel's first attempt finds nobody listening.
            var port = TestSupport.FreePort();
            using (var channel = new TestTcpChannel(port))
            {
                Assert.False(channel.ShouldSendDataToProfiler); // nobody listens
                var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, port);
                listener.Start();
                try
                {
                    Assert.False(channel.ShouldSendDataToProfiler); // no new attempt within 15 seconds
                    channel.AllowReconnectNow();
                    Assert.True(channel.ShouldSendDataToProfiler);
                    // The ShouldSendDataToProfiler call above connected, and a new connection
                    // always begins with the header.
                    var first = Wire.Accept(listener);
                    Wire.ReadHeader(first);

                    channel.BreakStream();
                    channel.Send(Event("after reconnect"));
                    // The failed write must end in a second connection that carries the same
                    // event.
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

        private class TestTlsChannel : HibernatingRhinos.Profiler.Appender.Channels.SSL.TcpListenerProfilerChannel
        {
            /// <summary>
            /// Port 0 lets the system pick a free port.
            /// </summary>
            public TestTlsChannel() : base(new EntityFrameworkAppenderConfiguration { Port = 0 }) { }
            public void Join(Stream connection) => ((CompositeStream)stream).Add(connection, () => { });
        }

        private class BrokenStream : MemoryStream
        {
            /// <summary>
            /// Every write fails, like a connection lost in the middle of a batch.
            /// </summary>
            public override void Write(byte[] buffer, int offset, int count) => throw new IOException("connection lost");
        }

        [Fact]
        public void Tls_channel_gives_each_connection_still_open_the_batch_once_when_another_fails_mid_write()
        {
            using (var channel = new TestTlsChannel())
            {
                channel.InitializeChannelToProfiler(true);
                var before = new MemoryStream();
                var after = new MemoryStream();
                channel.Join(before);
                channel.Join(new BrokenStream());
                channel.Join(after);
                channel.Send(Event("batch"));

                // Only the batch, once: no second marker and no resend.
                foreach (var open in new[] { before, after })
                {
                    // Copying the bytes gives a stream that reads from the start, whatever
                    // position the original was left at.
                    var written = new MemoryStream(open.ToArray());
                    Assert.Equal("batch", MessageWrapper.Parser.ParseDelimitedFrom(written).Message.Message);
                    // Position equal to Length proves nothing else was written after the batch.
                    Assert.Equal(written.Length, written.Position);
                }
            }
        }

        [Fact]
        public void File_channel_writes_marker_and_details_and_rolling_names_the_file_by_day()
        {
            // A fresh folder per run keeps the runs from meeting each other's files.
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
                // A second, shorter run over the same file leaves nothing of the first behind.
                using (var channel = new FileProfilerChannel(plain, false))
                {
                    channel.InitializeChannelToProfiler(true);
                    channel.Send(Event("again"));
                }
                using (var file = File.OpenRead(plain))
                {
                    Wire.ReadHeader(file);
                    Assert.Equal("again", Wire.ReadEvent(file, "test").Message.Message);
                    Assert.Equal(file.Length, file.Position);
                }

                using (var channel = new FileProfilerChannel(Path.Combine(folder, "rolling"), true))
                    channel.InitializeChannelToProfiler(true);
                // With rolling on, "rolling" becomes "rolling_" plus today's date as yyyy-MM-dd
                // plus ".nhprof".
                Assert.True(File.Exists(Path.Combine(folder, "rolling_" + DateTime.Today.ToString("yyyy-MM-dd") + ".nhprof")));
            }
            finally
            {
                Directory.Delete(folder, true);
                // The file channel also makes NHProfFiles in the working directory.
                Wire.DeleteEmptyFilesFolder();
            }
        }
    }
}
