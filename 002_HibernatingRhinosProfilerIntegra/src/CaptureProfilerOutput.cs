/*
 * Runs an external profiler executable in command-line mode to record a session and return its XML
 * report. StartListening launches the listener, which writes to a temp file, and blocks until the
 * listener's standard output reports it is listening. StopAndReturnReport then starts a second
 * instance with /Shutdown, waits for both processes, and deserializes and deletes the file.
 * StartListening must run first because StopAndReturnReport waits on the process it started.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

namespace HibernatingRhinos.Profiler.Integration
{
    public class CaptureProfilerOutput
    {
        private readonly string pathToProfilerExecutable;
        private readonly string reportFile;
        /// <summary>
        /// Filled by the background thread that ReadAll starts and polled by StartListening.
        /// </summary>
        private readonly StringBuilder output = new StringBuilder();
        private Process listeningProcess;

        public CaptureProfilerOutput(string pathToProfilerExecutable)
        {
            this.pathToProfilerExecutable = pathToProfilerExecutable;
            // GetTempFileName creates an empty file, which the profiler fills with the report.
            reportFile = Path.GetTempFileName();
        }

        public void StartListening()
        {
            listeningProcess = Process.Start(new ProcessStartInfo
            {
                FileName = pathToProfilerExecutable,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                Arguments = "/CmdLineMode /ReportFormat:Xml \"/File:" + reportFile + "\""
            });
            if (listeningProcess == null)
            {
                throw new InvalidOperationException("Could not create new process");
            }
            // Reading on a separate thread keeps the redirected output drained while this thread
            // polls it.
            ReadAll(listeningProcess.StandardOutput, output);
            while (true)
            {
                if (listeningProcess.HasExited)
                {
                    // The output captured so far goes into the exception to show why the listener
                    // ended early.
                    throw new InvalidOperationException("Could not start listening" + Environment.NewLine + output?.ToString());
                }
                if (output.ToString().Contains("Started to listen to profiling events"))
                    break;
                // Polls every 100 ms with no timeout, so only the ready text or process exit ends
                // the loop.
                Thread.Sleep(100);
            }
        }

        public Report StopAndReturnReport()
        {
            var shutdownProcess = Process.Start(new ProcessStartInfo
            {
                FileName = pathToProfilerExecutable,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                Arguments = "/Shutdown"
            });
            if (shutdownProcess == null)
            {
                throw new InvalidOperationException("Could not create new process");
            }
            shutdownProcess.WaitForExit();
            // The report is read only after the listener has exited and finished writing it.
            listeningProcess.WaitForExit();

            Report results;
            var xmlSerializer = new XmlSerializer(typeof(Report));
            using (var reader = File.OpenText(reportFile))
            {
                results = (Report)xmlSerializer.Deserialize(reader);
            }
            // If deserialization throws, this line is never reached and the file stays on disk.
            File.Delete(reportFile);
            return results;
        }

        private static void ReadAll(StreamReader reader, StringBuilder stringBuilder)
        {
            // The thread ends when ReadLine returns null, which happens once the process closes
            // its output.
            new Thread(() =>
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    stringBuilder.AppendLine(line);
                }
            }).Start();
        }
    }
}
