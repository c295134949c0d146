using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    /// <summary>
    /// A channel over one stream: the V4 marker first, then the application details, then
    /// length-delimited MessageWrappers. A failed write reopens the channel and writes the batch again.
    /// </summary>
    public abstract class StreamProfilerChannel : IProfilerChannel
    {
        protected readonly object locker = new object();
        protected Stream stream;
        private int sending;

        public abstract bool ShouldSendDataToProfiler { get; }

        /// <summary>
        /// Waits for OpenChannel to finish before InitializeChannelToProfiler returns.
        /// </summary>
        public bool InitializeSynchronously { get; set; }

        public bool FinishedToFlush => Volatile.Read(ref sending) == 0;

        protected abstract Task OpenChannel();
        protected abstract void CloseChannel();

        /// <summary>
        /// Called under the lock after each written batch.
        /// </summary>
        protected virtual void AfterWriteToProfiler()
        {
        }

        /// <summary>
        /// Disposes any previous stream and reopens the channel. If OpenChannel assigns a stream,
        /// the version marker and the application details go first on it.
        /// </summary>
        public void InitializeChannelToProfiler(bool forceSyncInit = false)
        {
            Task opened;
            lock (locker)
            {
                if (stream != null)
                {
                    stream.Dispose();
                    stream = null;
                }

                CloseChannel();
                opened = OpenChannel().ContinueWith(t =>
                {
                    lock (locker)
                    {
                        // OpenChannel may leave no stream; later writes then return without sending
                        // anything.
                        if (t.IsFaulted || stream == null)
                            return;
                        WriteStreamStart();
                    }
                }, TaskContinuationOptions.ExecuteSynchronously);
            }

            if (forceSyncInit || InitializeSynchronously || opened.IsCompleted)
                opened.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Called under the lock on each newly opened stream: the version marker, then the
        /// application details.
        /// </summary>
        protected virtual void WriteStreamStart()
        {
            AppenderVersion.WriteVersion(stream);
            Send(ApplicationInformationProvider.Id, ApplicationInformationProvider.Name);
        }

        public void Send(ConcurrentQueue<MessageWrapper> messages)
        {
            var wrappers = new List<MessageWrapper>(messages.Count);
            while (messages.TryDequeue(out var message))
                wrappers.Add(message);
            WriteToProfilerWithRetries(wrappers, 3);
        }

        public void Send(Guid applicationId, string applicationName)
        {
            WriteToProfilerWithRetries(new List<MessageWrapper> { ProfilerChannelHelpers.ApplicationDetails(applicationId, applicationName) }, 3);
        }

        public void Send(SessionFactoryStats[] statistics)
        {
            var wrappers = new List<MessageWrapper>(statistics.Length);
            foreach (var stat in statistics)
                wrappers.Add(stat.Parse());
            WriteToProfilerWithRetries(wrappers, 3);
        }

        /// <summary>
        /// A retryCount of 3 allows up to four attempts. Each failure reopens the channel, which
        /// resends the marker and application details first, and then writes the whole batch again.
        /// After the last failure the exception propagates to the caller.
        /// </summary>
        private void WriteToProfilerWithRetries(List<MessageWrapper> wrappers, int retryCount)
        {
            if (wrappers.Count == 0)
                return;
            Interlocked.Increment(ref sending);
            try
            {
                lock (locker)
                {
                    if (stream == null)
                        return;
                    var buffer = new MemoryStream();
                    foreach (var wrapper in wrappers)
                        wrapper.WriteDelimitedTo(buffer);
                    buffer.WriteTo(stream);
                    stream.Flush();
                    AfterWriteToProfiler();
                }
            }
            catch (Exception)
            {
                if (retryCount == 0)
                    throw;
                InitializeChannelToProfiler(true);
                WriteToProfilerWithRetries(wrappers, retryCount - 1);
            }
            finally
            {
                Interlocked.Decrement(ref sending);
            }
        }

        /// <summary>
        /// Disposes the stream before CloseChannel, the same order used when reconnecting.
        /// </summary>
        public virtual void Dispose()
        {
            lock (locker)
            {
                if (stream != null)
                {
                    stream.Dispose();
                    stream = null;
                }
                CloseChannel();
            }
        }
    }
}
