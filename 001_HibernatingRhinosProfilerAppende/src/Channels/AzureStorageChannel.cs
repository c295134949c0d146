/*
 * Collects profiler messages into local temporary files, one batch at a time, and uploads each
 * finished batch as a blob to an Azure container on a background thread. Send calls append to the
 * current batch under a lock. When a batch grows past the size limit or the age limit, it moves to
 * a concurrent queue and the worker is woken. The worker drains the queue, uploads each file,
 * deletes it, then waits for a signal or for the upload interval. InitializeChannelToProfiler
 * creates the container client the uploads use, and Dispose queues the open batch, stops the loop
 * and joins the thread.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using Azure.Storage.Blobs;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    public class AzureStorageChannel : IProfilerChannel
    {
        private readonly AzureStorageConfiguration config;
        private BlobContainerClient container;
        private readonly ConcurrentQueue<LoggingEventsBatch> uploadQueue = new ConcurrentQueue<LoggingEventsBatch>();
        private LoggingEventsBatch logs;
        private Thread uploadToAzure;
        private bool doWork = true;
        /// <summary>
        /// Starts at -1 so that Interlocked.Increment hands 0 to the first batch; the number ends
        /// up in both the blob name and the local file name.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// Statistics are ignored until at least one batch of messages has gone through Send.
        /// </summary>
        private bool sentLogs;
        /// <summary>
        /// The statistics array most recently queued, compared Etag by Etag to skip unchanged
        /// statistics.
        /// </summary>
        private SessionFactoryStats[] _lastSentStats;
        private readonly object currentLogLocker = new object();
        /// <summary>
        /// Set when a batch is queued or on Dispose, so the worker stops waiting early; reset at
        /// the start of each worker pass.
        /// </summary>
        private ManualResetEventSlim waitForWork = new ManualResetEventSlim(false);

        public bool ShouldSendDataToProfiler { get; } = true;

        public AzureStorageChannel(AzureStorageConfiguration config)
        {
            this.config = config;
        }

        internal bool ManualUploadInTests { get; set; } = false;

        public void InitializeChannelToProfiler(bool forceSyncInit = false)
        {
            container = new BlobContainerClient(config.ConnectionString, config.ContainerName);
            // A missing container is created only when the configuration allows it; otherwise
            // startup fails with an exception.
            if (container.Exists() == false)
            {
                if (config.CreateContainerIfNotExists)
                {
                    container.CreateIfNotExists();
                }
                else
                {
                    throw new InvalidOperationException("Container '" + config.ContainerName +
                                                        "' must be created in Azure Storage before starting the profiling");
                }
            }

            // With manual upload no thread is started, and UploadToAzureOnce is called directly
            // instead.
            if (ManualUploadInTests)
                return; // in tests we manually call this method

            uploadToAzure = new Thread(UploadToAzureWork)
            {
                IsBackground = true,
                Name = "Upload profiling data to Azure blob storage",
                Priority = ThreadPriority.BelowNormal,
            };
            uploadToAzure.Start();
        }

        /// <summary>
        /// A null open batch makes the null-conditional comparison null != false, which is true, so
        /// only queued batches and an unflushed open file count as pending; after Dispose this is
        /// always true.
        /// </summary>
        public bool FinishedToFlush => (uploadQueue.Count == 0 && logs?.LocalFile.FinishedToFlush != false) || doWork == false;

        public void Send(ConcurrentQueue<MessageWrapper> messages)
        {
            sentLogs = true;
            AddLogs(messages);
        }

        private void AddLogs(ConcurrentQueue<MessageWrapper> messages)
        {
            lock (currentLogLocker)
            {
                if (logs == null)
                {
                    logs = new LoggingEventsBatch(Interlocked.Increment(ref counter), config);
                }

                logs.LocalFile.Send(messages);
                // A full or aged batch is handed to the queue and cleared, so the next call starts
                // a new batch with the next number.
                if (logs.ShouldUpload)
                {
                    uploadQueue.Enqueue(logs);
                    logs = null;
                    waitForWork.Set();
                }
            }
        }

        public void Send(SessionFactoryStats[] statistics)
        {
            if (!sentLogs)
                return;

            // Statistics are skipped only when the array has the same length and every Etag equals
            // the last sent one. For example, last [1, 2] and new [1, 3] are sent, and any change
            // in length is always sent.
            var lastSent = _lastSentStats;
            if (lastSent != null && lastSent.Length == statistics.Length)
            {
                bool needSend = false;
                for (int i = 0; i < statistics.Length; i++)
                {
                    if (lastSent[i].Etag != statistics[i].Etag)
                    {
                        needSend = true;
                        break;
                    }
                }
                if (!needSend)
                    return;
            }
            _lastSentStats = statistics;

            var messages = new ConcurrentQueue<MessageWrapper>();
            foreach (var s in statistics)
            {
                // Each statistic is converted into a message and written into the same batch file
                // as the log messages.
                messages.Enqueue(s.Parse());
            }

            AddLogs(messages);
        }

        private void UploadToAzureWork()
        {
            // The loop keeps running after doWork turns false until the queue is empty, so the
            // batch queued by Dispose is still uploaded.
            while (doWork || uploadQueue.IsEmpty == false)
            {
                UploadToAzureOnce();
            }
        }

        internal void UploadToAzureOnce()
        {
            // Resetting before draining means a Set that arrives during the drain makes the Wait
            // below return at once instead of sleeping.
            waitForWork.Reset();
            while (uploadQueue.TryDequeue(out var current))
            {
                // The local channel is disposed before upload so its data is written out before
                // the file is read.
                current.CloseLocalFile();

                try
                {
                    var blockBlob = container.GetBlobClient(current.BlobName);
                    // Up to three attempts, 50 ms apart; after a third failure the batch is still
                    // disposed and its local file deleted, so that data is not uploaded.
                    for (int i = 0; i < 3; i++)
                    {
                        try
                        {
                            blockBlob.Upload(current.LocalPath);
                            break;
                        }
                        catch (Exception)
                        {
                            Thread.Sleep(50);
                        }
                    }
                }
                finally
                {
                    // Runs even if getting the blob client throws, so the temporary file is always
                    // removed.
                    current.Dispose();
                }
            }

            // Wait returns false only when the interval passes with no signal; then an open batch
            // that has aged out is rotated here, since no Send may come to do it. The check is
            // repeated under the lock because Send may have queued it in the meantime.
            if (doWork && waitForWork.Wait(config.UploadTimeInterval) == false)
            {
                if (logs?.ShouldUpload == true)
                {
                    lock (currentLogLocker)
                    {
                        if (logs?.ShouldUpload == true)
                        {
                            uploadQueue.Enqueue(logs);
                            logs = null;
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            // Under the lock so a concurrent Send cannot start writing to the batch being queued;
            // the open batch is queued whatever its size.
            lock (currentLogLocker)
            {
                if (logs != null)
                {
                    uploadQueue.Enqueue(logs);
                    logs = null;
                }
                doWork = false;
            }
            // Wakes the worker from its Wait so it sees doWork is false, then Join blocks until
            // the queue is drained.
            waitForWork.Set();
            uploadToAzure.Join();
        }

        /// <summary>
        /// One compressed local file, plus the blob name it will be uploaded under.
        /// </summary>
        private class LoggingEventsBatch : IDisposable
        {
            private readonly AzureStorageConfiguration configuration;

            public LoggingEventsBatch(int counter,
                AzureStorageConfiguration configuration)
            {
                this.configuration = configuration;
                StartDate = DateTime.UtcNow;
                // A batch numbered 7 gets a name ending in -000007.profiler inside a folder named
                // for its UTC start date; the local file name uses the same date and counter.
                BlobName = $"{StartDate:yyyy-MM-dd}/{StartDate:HH:mm:ss}-{counter:D6}.profiler";
                LocalPath = Path.Combine(configuration.TempPath ?? Path.GetTempPath(),
                    $"{StartDate:yyyy-MM-dd_hhmmss}-{counter:D6}.profiler");
                // Not rolling and compressed; it is initialized synchronously so the file exists
                // before the first Send.
                LocalFile = new FileProfilerChannel(LocalPath, false, true)
                {
                    InitializeSynchronously = true
                };
                LocalFile.InitializeChannelToProfiler();
            }

            public DateTime StartDate { get; }

            public string BlobName { get; }

            public string LocalPath { get; }

            public FileProfilerChannel LocalFile { get; }

            public bool ShouldUpload
            {
                get
                {
                    // Both limits are strict: a file exactly at the size limit, or a batch exactly
                    // at the time interval, is not yet uploaded.
                    if (LocalFile.Size > configuration.UploadSizeInBytesInterval)
                        return true;

                    if ((DateTime.UtcNow - StartDate) > configuration.UploadTimeInterval)
                        return true;

                    return false;
                }
            }

            public void CloseLocalFile()
            {
                LocalFile?.Dispose();
            }

            public void Dispose()
            {
                // Deletion errors are swallowed so disposing a batch never throws.
                if (string.IsNullOrEmpty(LocalPath) == false)
                {
                    try
                    {
                        File.Delete(LocalPath);
                    }
                    catch (Exception)
                    {
                        // I don't care if deleting failed
                    }
                }
            }
        }
    }
}
