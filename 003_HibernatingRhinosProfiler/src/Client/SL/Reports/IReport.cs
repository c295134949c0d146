/*
 * Contract for a report screen that can be polled, cleared and force-updated, and exported as XML,
 * or as JSON to a string or a file.
 */
using System.Xml.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
    public interface IReport : IScreen, IPoller
    {
        string JsonReportName { get; }
        bool FilteringSupported { get; }
        void Clear();
        string ExportReportToJsonString();
        void ExportJson(string file);
        XElement ExportReport();
        void ForceUpdate();
    }
}
