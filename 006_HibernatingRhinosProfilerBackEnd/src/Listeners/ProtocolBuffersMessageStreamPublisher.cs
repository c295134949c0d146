/*
 * Turns a stream of length-delimited protocol buffer MessageWrapper records into profiler events
 * and publishes them on an EventsObserver. PublishMessagesFromStream first performs the production
 * handshake over TLS when asked, then wraps the stream in VersionedStream, which peeks at a
 * 16-byte header to decide whether the format is supported. Each parsed record is checked against
 * the shared ShouldPublishMessageSpecification, handed to the onMessage callback, and converted by
 * type into a logging event, statistics, attach, front or shutdown notification. Strings from
 * stack frames, dialects and scope names go through per-instance pools that Clear and Dispose
 * replace. Numeric levels are mapped through log4net's own level values, with a second table for
 * negative values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Channels.SSL;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Util;
using log4net.Core;
using Level = log4net.Core.Level;
using LoggingEvent = HibernatingRhinos.Profiler.BackEnd.Messages.LoggingEvent;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners
{
    public class ProtocolBuffersMessageStreamPublisher : IDisposable
    {
        /// <summary>
        /// Built by reflection over the public static fields of log4net's Level, keyed by numeric
        /// value; when several fields share a value, the first one found is kept.
        /// </summary>
        private static readonly IDictionary<int, Level> LevelsByValue = typeof(Level).GetFields(BindingFlags.Static | BindingFlags.Public)
            .Select(field => new
            {
                field,
                level = (Level)field.GetValue(null)
            })
            .GroupBy(b => b.level.Value, b => b.level)
            .Select(g => g.First())
            .ToDictionary(x => x.Value);

        /// <summary>
        /// Fallback checked only when LevelsByValue has no match; e.g. -40000 maps to Level.Error.
        /// </summary>
        private static readonly IDictionary<int, Level> JavaLevelsByValue = new Dictionary<int, Level>
        {
            {-50000, Level.Fatal},
            {-40000, Level.Error},
            {-30000, Level.Warn},
            {-20000, Level.Info},
            {-10000, Level.Debug},
            {-5000, Level.Trace},
        };

        /// <summary>
        /// Last hash published for each statistics name, used to skip statistics that have not
        /// changed.
        /// </summary>
        private readonly IDictionary<string, int> lastStatisticsHash = new Dictionary<string, int>();
        private readonly Action<MessageWrapper> onMessage;
        private readonly ShouldPublishMessageSpecification shouldPublishMessageSpecification;

        /// <summary>
        /// Read-only wrapper that consumes up to 16 bytes at construction to test for the version 4
        /// marker, and hands those bytes back to readers when the marker is absent.
        /// </summary>
        private class VersionedStream : Stream
        {
            private readonly byte[] _buffer;
            public bool IsVersion4 { get; private set; }
            private readonly Stream _inner;
            private int _bufferedPos;

            protected override void Dispose(bool disposing)
            {
                _inner.Dispose();
            }

            public VersionedStream(Stream inner)
            {
                _inner = inner;
                _buffer = new byte[16];
                _bufferedPos = 0;

                // Loops because a network Read may return fewer bytes than asked; stops early at
                // end of stream.
                while (_bufferedPos < _buffer.Length)
                {
                    var read = inner.Read(_buffer, _bufferedPos, _buffer.Length - _bufferedPos);
                    if (read <= 0)
                        break;
                    _bufferedPos += read;
                }

                try
                {
                    IsVersion4 = new Guid(_buffer) == AppenderVersion.V4Marker;
                }
                catch
                {
                    IsVersion4 = false;
                }

                // On a match the header stays consumed, so parsing starts right after the marker;
                // otherwise the position resets so Read returns the header bytes first.
                if (IsVersion4) return;

                _bufferedPos = 0;
            }

            public override void Flush()
            {
                throw new NotImplementedException();
            }

            public override long Seek(long offset, SeekOrigin origin)
            {
                throw new NotImplementedException();
            }

            public override void SetLength(long value)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Buffered header bytes are served first and never mixed with inner data in one call;
            /// e.g. with 16 buffered bytes and count 100, the first call returns 16 and the next
            /// one goes to the inner stream.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count)
            {
                if (_bufferedPos < _buffer.Length)
                {
                    var copied = Math.Min(count, _buffer.Length - _bufferedPos);
                    Buffer.BlockCopy(_buffer, _bufferedPos, buffer, offset, copied);
                    _bufferedPos += copied;
                    return copied;
                }

                return _inner.Read(buffer, offset, count);
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                throw new NotImplementedException();
            }

            public override bool CanRead { get; }
            public override bool CanSeek { get; }
            public override bool CanWrite { get; }
            public override long Length { get; }
            public override long Position { get; set; }
        }

        public ProtocolBuffersMessageStreamPublisher(EventsObserver eventsObserver, Stream stream, Action<MessageWrapper> onMessage,
            ShouldPublishMessageSpecification shouldPublishMessageSpecification)
        {
            this.eventsObserver = eventsObserver;
            this.stream = stream;
            this.shouldPublishMessageSpecification = shouldPublishMessageSpecification;
            this.onMessage = onMessage;
        }
        private Stream stream;
        /// <summary>
        /// Clear swaps in new pools rather than emptying these, so later messages stop sharing
        /// instances with earlier ones.
        /// </summary>
        private StackTraceStringPools stackTraceStringPool = new StackTraceStringPools();
        private LocalStringPool dialectStringPool = new LocalStringPool();
        private LocalStringPool scopeNameStringPool = new LocalStringPool();
        private readonly EventsObserver eventsObserver;

        private class StackTraceStringPools
        {
            public readonly LocalStringPool Methods = new LocalStringPool();
            public readonly LocalStringPool Namespaces = new LocalStringPool();
            public readonly LocalStringPool FullFileNames = new LocalStringPool();
            public readonly LocalStringPool Types = new LocalStringPool();
        }

        public bool IsProductionProfiling { get; set; }

        public string ProductionPassword { get; set; }

        public Action<string, bool> HandleConnectionStatus { get; set; }

        public void PublishMessagesFromStream()
        {
            PublishMessagesFromStream(new CancellationToken());
        }

        public void PublishMessagesFromStream(CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancelled)
                return;

            // Production connections use TLS 1.2 with a client certificate, then exchange the
            // password. Any reply other than the exact "Connection: OK." is reported as a wrong
            // password and ends the connection. HandleConnectionStatus may be null (BackendBridge.Connect).
            if (IsProductionProfiling)
            {
                if (string.IsNullOrWhiteSpace(ProductionPassword))
                {
                    HandleConnectionStatus?.Invoke("Password cannot be empty", true);
                    return;
                }

                // The server certificate is judged by TcpListenerProfilerChannel's validation
                // callback; the client certificate comes from CertificateHolder, and the final
                // true turns on revocation checking.
                var sslStream = new SslStream(stream, false, TcpListenerProfilerChannel.UserCertificateValidationCallback);
                sslStream.AuthenticateAsClient("HibernatingRhinos", new X509CertificateCollection
                    {
                        CertificateHolder.Certificate
                    },
                    System.Security.Authentication.SslProtocols.Tls12,
                    true);

                // BinaryWriter sends the password as a length-prefixed UTF-8 string, and
                // BinaryReader.ReadString reads the reply in the same format.
                var bw = new BinaryWriter(sslStream, Encoding.UTF8);
                bw.Write(ProductionPassword);
                bw.Flush();
                // The underlying stream is flushed too so the encrypted bytes go out before the
                // reply is awaited.
                stream.Flush();

                var br = new BinaryReader(sslStream, Encoding.UTF8);
                var connectionStatus = br.ReadString();

                if (connectionStatus == "Connection: OK.")
                {
                    HandleConnectionStatus?.Invoke(connectionStatus, false);
                }
                else
                {
                    HandleConnectionStatus?.Invoke("Password is not correct", true);
                    return;
                }

                // From here on all reads go through the TLS stream.
                stream = sslStream;
            }

            // Only a FileStream source has a position to report; a production connection is a TLS
            // stream by now, so it never does.
            var fileStream = stream as FileStream;

            var versionedStream = new VersionedStream(stream);
            foreach (var messageWrapper in GetMessagesFrom(versionedStream))
            {
                if (fileStream != null)
                    cancellationToken.CurrentStremPosition = fileStream.Position;
                if (cancellationToken.IsCancelled)
                    return;

                // Duplicates are still counted as loaded; only their publishing is skipped.
                cancellationToken.AddLoadedMessage();

                if (shouldPublishMessageSpecification.ShouldPublish(messageWrapper.MessageId) == false)
                    continue;

                // The id is recorded before onMessage and conversion run, so it stays recorded
                // even if a later step throws.
                shouldPublishMessageSpecification.Published(messageWrapper.MessageId);

                // Gets every non-duplicate record of any type, before conversion; the listener
                // passes its temp-file copy here.
                onMessage(messageWrapper);

                switch (messageWrapper.Type)
                {
                    case MessageWrapper.Types.MessageType.Message:

                        var message = messageWrapper.Message;
                        var loggingEvent = new LoggingEvent
                        {
                            Message = message.Message,
                            Logger = message.Logger,
                            SessionId = new SessionIdHolder
                            {
                                Timestamp = GetDate(message),
                                SessionId = message.SessionId,
                                ThreadId = message.ThreadId,
                                ScopeName = scopeNameStringPool.GetOrCreate(message.ScopeName)
                            },
                            StackTrace = GetStackTrace(message),
                            Url = message.Url,
                            Level = FindLevel(message.Level),
                            ThreadContext = message.ThreadContext,
                            Exception = message.Exception,
                            DbDialect = dialectStringPool.GetOrCreate(message.DbDialect),
                            Culture = message.Culture,
                            StarColor = message.StarColor
                        };

                        Publish(loggingEvent);
                        break;
                    case MessageWrapper.Types.MessageType.Stats:

                        var statistics = messageWrapper.Stats;
                        var sessionFactoryStats = new SessionFactoryStats
                        {
                            Name = statistics.Name,
                            Statistics = GetDictionary(statistics.Items)
                        };
                        // The first statistics for a name are always published; later ones only
                        // when their hash differs from the last one published for that name.
                        var hashCode = sessionFactoryStats.GetHashCode();
                        if (lastStatisticsHash.TryGetValue(sessionFactoryStats.Name, out int previousHashcode) == false ||
                            previousHashcode != hashCode)
                        {
                            lastStatisticsHash[sessionFactoryStats.Name] = hashCode;                            
                            Publish(sessionFactoryStats);
                        }
                        break;
                    case MessageWrapper.Types.MessageType.BringApplicationToFront:
                        Publish(new BringApplicationToFront
                        {
                            ContextFile = messageWrapper.ContextFile
                        });
                        break;
                    case MessageWrapper.Types.MessageType.ShuttingDown:
                        Publish(new ShutdownAndOutputReport());
                        break;
                    case MessageWrapper.Types.MessageType.ApplicationDetails:
                        var applicationDetails = messageWrapper.Application;
                        var id = new Guid(applicationDetails.Id);
                        var name = applicationDetails.Name;
                        // Stored globally so the listener can name the application when the
                        // connection closes.
                        LocalStorage.AttachedApplicationId = id;

                        Publish(new ApplicationAttached
                        {
                            Id = id,
                            Name = name,
                            IsProductionApplication = IsProductionProfiling
                        });
                        break;
                    default:
                        // An unknown type throws and ends reading of the whole stream.
                        throw new ArgumentOutOfRangeException("Cannot understand message type " + messageWrapper.Type);
                }
            }
        }

        /// <summary>
        /// The loop has no exit of its own; it ends only when ParseDelimitedFrom throws or the
        /// caller stops enumerating. Because this is an iterator, a stream without the marker
        /// throws NotSupportedException on the first MoveNext rather than at the call.
        /// </summary>
        private IEnumerable<MessageWrapper> GetMessagesFrom(VersionedStream stream)
        {
            if (stream.IsVersion4)
            {
                while (true)
                {
                    yield return MessageWrapper.Parser.ParseDelimitedFrom(stream);
                }
            }
            ThrowAppenderVersionNotSupported();
        }

        public void ThrowAppenderVersionNotSupported()
        {
            throw new NotSupportedException("Too old version of the appender is used");
        }

        private void Publish(object loggingEvent)
        {
            eventsObserver.Publish(loggingEvent);
        }

        /// <summary>
        /// Looks in log4net's values first, then the negative-value table; a value in neither makes
        /// the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public static Level FindLevel(int level)
        {
            Level foundLevel;
            if (LevelsByValue.TryGetValue(level, out foundLevel))
                return foundLevel;

            return JavaLevelsByValue[level];
        }

        private StackTraceInfo GetStackTrace(Appender.Messages.LoggingEventMessage message)
        {
            // A message without a stack trace yields null rather than an empty frame list.
            if (message.StackTrace == null)
                return null;

            // Each frame string goes through this publisher's pools, one pool per field.
            return new StackTraceInfo
            {
                Frames = message.StackTrace.Frames.Select(x => new StackTraceFrame
                {
                    Column = x.Column,
                    FullFilename = stackTraceStringPool.FullFileNames.GetOrCreate(x.FullFilename),
                    Line = x.Line,
                    Method = stackTraceStringPool.Methods.GetOrCreate(x.Method),
                    Namespace = stackTraceStringPool.Namespaces.GetOrCreate(x.Namespace),
                    Type = stackTraceStringPool.Types.GetOrCreate(x.Type)
                }).ToArray()
            };
        }

        private static DateTime GetDate(Appender.Messages.LoggingEventMessage message)
        {
            // Timestamps arrive as milliseconds since the Unix epoch; e.g. 1000 becomes one second
            // after ProfilerChannelHelpers.UnixEpoch.
            return ProfilerChannelHelpers.UnixEpoch.AddMilliseconds(message.DateAsMillisecondsSinceUnixEpoch);
        }

        /// <summary>
        /// An item with exactly one value stores that value unwrapped; empty or multi-value items
        /// keep the whole repeated field. A repeated key overwrites the earlier entry.
        /// </summary>
        private Hashtable GetDictionary(IEnumerable<StatisticsInformation.Types.KeyValue> items)
        {
            var hashtable = new Hashtable();
            foreach (var item in items)
            {
                if (item.Value.Count != 1)
                {
                    hashtable[item.Key] = item.Value;
                    continue;
                }

                hashtable[item.Key] = item.Value[0];
            }
            return hashtable;
        }

        /// <summary>
        /// Called by the listener's Clear and by Dispose.
        /// </summary>
        public void Clear()
        {
            stackTraceStringPool = new StackTraceStringPools();
            dialectStringPool = new LocalStringPool();
            scopeNameStringPool = new LocalStringPool();
        }

        /// <summary>
        /// Disposal only drops the pools; the stream is not closed here.
        /// </summary>
        public void Dispose()
        {
            Clear();
        }
    }
}
