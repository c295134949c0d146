using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HibernatingRhinos.Profiler.Appender.Tests
{
    /// <summary>
    /// Helpers that read what the appender writes, from a TCP connection or a file.
    /// </summary>
    public static class Wire
    {
        public static TcpListener Listen()
        {
            // Port 0 lets the system pick a free port; Port() reads it back.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        public static int Port(this TcpListener listener) => ((IPEndPoint)listener.LocalEndpoint).Port;

        public static Stream Accept(TcpListener listener)
        {
            var accept = listener.AcceptTcpClientAsync();
            // The wait is bounded, so a missing connection fails the test instead of hanging it.
            Assert.True(accept.Wait(TimeSpan.FromSeconds(10)), "the appender did not connect");
            var client = accept.Result;
            // A read of data that never comes fails after 10 seconds instead of blocking.
            client.ReceiveTimeout = 10000;
            return client.GetStream();
        }

        /// <summary>
        /// FileProfilerChannel always makes this folder in the working directory.
        /// </summary>
        public static void DeleteEmptyFilesFolder()
        {
            // The folder is deleted only when empty, so files left by anything else stay.
            if (Directory.Exists("NHProfFiles") && Directory.GetFileSystemEntries("NHProfFiles").Length == 0)
                Directory.Delete("NHProfFiles");
        }

        /// <summary>
        /// Reads the V4 marker and checks that the application details come first.
        /// </summary>
        public static void ReadHeader(Stream stream)
        {
            // A Guid is 16 bytes.
            var marker = new byte[16];
            var read = 0;
            // Read can return fewer bytes than asked for, so it loops until the marker is full.
            while (read < marker.Length)
            {
                var n = stream.Read(marker, read, marker.Length - read);
                Assert.True(n > 0, "stream ended inside the marker");
                read += n;
            }
            Assert.Equal(AppenderVersion.V4Marker, new Guid(marker));
            var details = MessageWrapper.Parser.ParseDelimitedFrom(stream);
            Assert.Equal(MessageWrapper.Types.MessageType.ApplicationDetails, details.Type);
            Assert.Equal(ApplicationInformationProvider.Id.ToString(), details.Application.Id);
        }

        /// <summary>
        /// Reads wrappers until one carries the given logger (statistics in between are skipped).
        /// </summary>
        public static MessageWrapper ReadEvent(Stream stream, string logger)
        {
            // On TCP, a logger that never comes ends in the 10-second receive timeout set in
            // Accept.
            while (true)
            {
                var wrapper = MessageWrapper.Parser.ParseDelimitedFrom(stream);
                if (wrapper.Type == MessageWrapper.Types.MessageType.Message && wrapper.Message.Logger == logger)
                    return wrapper;
            }
        }
    }
}
