/*
 * Builds a self-contained HTML report by filling placeholders in an embedded template with profile
 * details, embedded CSS and a JavaScript block holding every report's JSON, the per-session
 * queries and a map of supported features. Execute reads the template, assembles the script text,
 * replaces the placeholders, writes the result to the caller's stream and then raises Completed.
 * The stream is written and disposed inside Execute, so it cannot be used again afterward.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Text;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.Reports;
using HibernatingRhinos.Profiler.Client.SL.Sessions;

namespace HibernatingRhinos.Profiler.Client.SL.Coroutines
{
	public class ExportToHtml : IResult
    {
        private readonly Stream fileStream;
        private readonly IEnumerable<IReport> reports;
        private readonly SessionListModel sessions;
        
        public ExportToHtml(Stream fileStream, IEnumerable<IReport> reports, SessionListModel sessions)
        {
            this.fileStream = fileStream;
            this.reports = reports;
            this.sessions = sessions;
        }

        public void Execute(ActionExecutionContext context)
        {
		    var reportTemplate = GetReportTemplate();

		    StringBuilder sb = new StringBuilder();

		    foreach (var report in reports)
		    {
		        var json = report.ExportReportToJsonString();
                // Each report becomes a JavaScript variable named by its JsonReportName, followed
                // by a blank line.
                sb.Append("var ").Append(report.JsonReportName).Append(" = ").Append(json).AppendLine(";").AppendLine();
		    }

            sb.Append("var queriesBySession = ").Append(sessions.ExportToJsonString()).AppendLine(";");

            sb.AppendLine("var supportedFeatures = ");
            sb.AppendLine("{");
            foreach (SupportedFeatures feature in EnumHelper.GetValues<SupportedFeatures>())
            {
                // Booleans are lowercased because C# prints True/False but JavaScript needs
                // true/false; every feature line ends with a comma, so profileName closes the
                // object without one.
                sb.Append("\t").Append(feature).Append(": ").Append(Profile.Current.Supports(feature).ToString().ToLower()).AppendLine(",");
            }
            sb.Append("\t").Append("profileName: '").Append(Profile.CurrentProfile).AppendLine("'");
            sb.AppendLine("};");

		    // The CSS placeholder includes its comment markers, so they are replaced along with
		    // it.
		    var reportHtml = reportTemplate
                .Replace("/*{{report-css}}*/", GetExportCss())
                .Replace("{{report-name}}", Profile.CurrentProfile)
                .Replace("{{report-title}}", Profile.CurrentProfileDisplayName)
				.Replace("{{report-date}}", DateTime.Now.ToString())
				.Replace("{{report-root-url}}", Profile.Current.HomeUrl)
				.Replace("{{reports-as-json}}", sb.ToString());

            using (var sw = new StreamWriter(fileStream))
            {
                sw.Write(reportHtml);
            }
            fileStream.Dispose();
            Completed(this, new ResultCompletionEventArgs());
        }

        public event EventHandler<ResultCompletionEventArgs> Completed = delegate { };

        private string GetExportCss()
        {
            // The stylesheet resource is chosen by the current profile name, so each profile needs
            // its own embedded CSS file.
            using (var cssResourceStream = GetType().Assembly.GetManifestResourceStream("HibernatingRhinos.Profiler.Client.SL.Exports." + Profile.CurrentProfile + ".css"))
            using (var reader = new StreamReader(cssResourceStream))
            {
                return reader.ReadToEnd();
            }
        }

        private string GetReportTemplate()
        {
            using (var csvResourceStream = GetType().Assembly.GetManifestResourceStream("HibernatingRhinos.Profiler.Client.SL.Exports.ReportTemplate.html"))
            using (var reader = new StreamReader(csvResourceStream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
