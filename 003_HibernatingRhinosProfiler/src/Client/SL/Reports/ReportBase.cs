/*
 * Base class for profiler reports that records a tracking event on activation, supplies a
 * profile-specific XML namespace, and exports report data as JSON. Subclasses provide the data by
 * overriding ExportReportToJson; both ExportReportToJsonString and ExportJson call it, so a report
 * that does not override it throws NotSupportedException from either.
 */
using System;
using System.IO;
using System.Xml.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;
using Newtonsoft.Json.Linq;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	[Serializable]
	public abstract class ReportBase : PollingScreen, IReport
	{
	    protected readonly ITrackingService trackingService;

		protected ReportBase(ITrackingService trackingService)
		{
		    this.trackingService = trackingService;
		}

		public abstract string JsonReportName { get; }

		public virtual bool FilteringSupported
		{
			get { return false; }
		}

        protected override void OnActivate()
        {
            // The tracking name comes from the runtime class name, turned from PascalCase into a
            // statement, so each subclass is tracked under its own name.
            trackingService.Track("Reports", GetType().Name.MakeStatementFromPascalCase(), null);
            base.OnActivate();
        }

		public static XNamespace Namespace
		{
            // The namespace includes Profile.CurrentProfile, so exported XML differs for each
            // profile.
            get { return XNamespace.Get("http://reports.hibernatingrhinos.com/" + Profile.CurrentProfile + ".Profiler/2009/10"); }
		}

        public string ExportReportToJsonString()
        {
            var json = ExportReportToJson();
            // The JSON is written into the StringWriter's builder, and the builder's text is
            // returned.
            var sb = new StringWriter();
            json.WriteJson(sb);
            return sb.GetStringBuilder().ToString();
        }

        [CLSCompliant(false)]
        protected virtual JContainer ExportReportToJson()
        {
            throw new NotSupportedException("Exporting to JSON is not supported by this report");
        }

        public virtual void ExportJson(string file)
        {
            var json = ExportReportToJson();
            // File.CreateText creates or overwrites the file, and disposing the writer flushes the
            // JSON to disk.
            using (var streamWriter = File.CreateText(file))
            {
                json.WriteJson(streamWriter);
            }
        }

		public abstract void Clear();
		public abstract XElement ExportReport();
	}
}
