/*
 * Writes an XML export of the sessions and all reports to a caller-supplied stream, under a root
 * element in the profile-dependent namespace, then raises Completed.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	using System;
	using System.IO;
	using BackEnd.Profiles;
	using Caliburn.Micro;
	using Reports;
	using Sessions;
	using System.Xml.Linq;

	public class ExportToXml : IResult
    {
        private static readonly ILog logger = LogManager.GetLog(typeof(ExportToXml));

        private readonly Stream fileStream;
        private readonly ReportListModel reports;
        private readonly SessionListModel sessions;

        public ExportToXml(Stream fileStream, ReportListModel reports, SessionListModel sessions)
        {
            this.fileStream = fileStream;
            this.reports = reports;
            this.sessions = sessions;
        }

        public static XNamespace Namespace
        {
            // The namespace depends on the current profile, so files saved under different
            // profiles do not share element names. The root shares it with the sessions and reports.
            get { return ReportBase.Namespace; }
        }

        public void Execute(ActionExecutionContext context)
        {
            // Sessions are added first, so they precede the reports in the root element.
            var reportElement = new XElement(Namespace + "report");
            reportElement.Add(sessions.Export());
            
            foreach (IReport report in reports.Items)
            {
                // The report's TimerTicked handler runs once, with this exporter as sender, before
                // its data is exported.
                report.TimerTicked(this, EventArgs.Empty);
                reportElement.Add(report.ExportReport());
            }
            
            // Save failures are logged rather than thrown, and Completed is raised either way, so
            // the coroutine continues even when writing fails; the using block disposes the stream
            // in both cases.
            try
            {
                using (fileStream)
                {
                    new XDocument(reportElement).Save(fileStream);
                }
            }
            catch (Exception e)
            {
                logger.Error(e);
            }
            Completed(this, new ResultCompletionEventArgs());
        }
        
        public event EventHandler<ResultCompletionEventArgs> Completed = delegate { };
    }
}
