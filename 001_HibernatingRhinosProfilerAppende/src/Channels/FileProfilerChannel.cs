/*
 * Writes profiler data to a file under a relative NHProfFiles folder, optionally gzip-compressed
 * and optionally rolled over to a new dated file each day. OpenChannel creates the folder and
 * opens the file. The AfterWriteToProfiler hook checks for a change of day and, when rolling,
 * swaps in a new file, writes the version marker and sends the application identity again.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    public class FileProfilerChannel : StreamProfilerChannel
    {
        private static readonly string nhprofFilesDirectory = "NHProfFiles";

        private readonly string filename;
        private readonly bool isRolling;
        private readonly bool compress;
        private DateTime streamDate;
        private FileStream fileStream;

        public override bool ShouldSendDataToProfiler { get; } = true;

        public FileProfilerChannel(string filename, bool isRolling, bool compress = false)
        {
            // A null or empty name falls back to "nhprof_output".
            this.filename = string.IsNullOrEmpty(filename) ? "nhprof_output" : filename;
            this.isRolling = isRolling;
            this.compress = compress;
        }

        protected override Task OpenChannel()
        {
            if (Directory.Exists(nhprofFilesDirectory) == false)
                Directory.CreateDirectory(nhprofFilesDirectory);
            var fileName = Path.Combine(nhprofFilesDirectory, filename);

            if (isRolling)
                fileName = GenerateFileNameWithDate(fileName);

            stream = OpenFile(fileName);
            streamDate = DateTime.Today;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Length of the underlying FileStream, so with compression this counts compressed bytes;
        /// fileStream is set only once OpenFile has run.
        /// </summary>
        public long Size => fileStream.Length;

        protected override void AfterWriteToProfiler()
        {
            if (isRolling == false)
                return;

            if (streamDate == DateTime.Today)
                return;

            // The using captures the old stream on entry, so that stream is disposed at the end of
            // the block even though the field now points to the new file.
            using (stream)
            {
                var fileName = GenerateFileNameWithDate(Path.Combine(nhprofFilesDirectory, filename));
                var newFile = OpenFile(fileName);
                AppenderVersion.WriteVersion(newFile);
                stream = newFile;
                streamDate = DateTime.Today;
                Send(ApplicationInformationProvider.Id, ApplicationInformationProvider.Name);
            }
        }

        private string GenerateFileNameWithDate(string fileName)
        {
            // With rolling, "NHProfFiles/nhprof_output" becomes "NHProfFiles/nhprof_output_" plus
            // the local date as yyyy-MM-dd plus ".nhprof".
            return fileName + "_" + DateTime.Today.ToString("yyyy-MM-dd") + ".nhprof";
        }

        private Stream OpenFile(string fileName)
        {
            // Create truncates an existing file, so no tail of an earlier, longer run is left
            // after the new data.
            fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.Read);
            if (compress)
                return new GZipStream(fileStream, CompressionLevel.Fastest);

            return fileStream;
        }

        protected override void CloseChannel()
        {
        }
    }
}
