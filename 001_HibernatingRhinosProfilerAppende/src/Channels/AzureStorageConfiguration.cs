using System;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    /// <summary>
    /// Where and how often AzureStorageChannel uploads its batches.
    /// </summary>
    public class AzureStorageConfiguration
    {
        public string ConnectionString { get; set; }

        public string ContainerName { get; set; }

        public bool CreateContainerIfNotExists { get; set; }

        /// <summary>
        /// Folder of the local batch files; null means the system temp folder.
        /// </summary>
        public string TempPath { get; set; }

        /// <summary>
        /// A batch is uploaded once it is this old.
        /// </summary>
        public TimeSpan UploadTimeInterval { get; set; }

        /// <summary>
        /// A batch is uploaded once its file is larger than this.
        /// </summary>
        public long UploadSizeInBytesInterval { get; set; }
    }
}
