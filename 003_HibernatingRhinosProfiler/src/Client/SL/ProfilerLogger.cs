/*
 * Caliburn.Micro logger created once per requesting type; its Info, Warn and Error methods discard
 * what they are given. A private helper formats a message and appends it, with a UTC timestamp and
 * the type's full name, to a text file in the application's isolated storage.
 */
namespace HibernatingRhinos.Profiler.Client.SL
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.IO.IsolatedStorage;
	using Caliburn.Micro;

    public class ProfilerLogger : ILog
    {
        private const string LogFileName = "log-sl.txt";

        private readonly Type type;

        /// <summary>
        /// Fetched on first use and kept; it is used only to check free space, while each write
        /// opens its own store.
        /// </summary>
        private IsolatedStorageFile storageFile;

        public ProfilerLogger(Type type)
        {
            this.type = type;
        }

        public void Info(string format, params object[] args)
        {
        }

        public void Warn(string format, params object[] args)
        {
        }

        public void Error(Exception exception)
        {
        }

        /// <summary>
        /// Any exception during formatting or writing is caught and ignored, so a failed write
        /// loses that message and never reaches the caller.
        /// </summary>
        private void WriteToIsolatedStorage(string format, params object[] args)
        {
            try
            {
                var message = string.Format(format, args);

                if (storageFile == null)
                {
                    storageFile = IsolatedStorageFile.GetUserStoreForApplication();
                }
                
                using (var storage = IsolatedStorageFile.GetUserStoreForApplication())
                {
                    // When free space is under a hundred times the message length, the log is
                    // truncated first, e.g. a 50-character message needs 5000 bytes free.
                    if (storageFile.AvailableFreeSpace < (message.Length * 100))
                    {
                        using (new IsolatedStorageFileStream(LogFileName, FileMode.Truncate, FileAccess.Write, storage))
                        {
                        }
                    }

                    using (var stream = new IsolatedStorageFileStream(LogFileName, FileMode.Append, FileAccess.Write, storage))
                    using (TextWriter writer = new StreamWriter(stream))
                    {
                        // Each line reads "<UTC time> - <type full name> - <message>", with the
                        // time in invariant-culture format.
                        writer.Write(DateTime.UtcNow.ToString(CultureInfo.InvariantCulture));
                        writer.Write(" - ");
                        writer.Write(type.FullName);
                        writer.Write(" - ");
                        writer.WriteLine(message);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
