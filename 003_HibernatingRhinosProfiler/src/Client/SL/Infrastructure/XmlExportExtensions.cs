/*
 * Extension methods that turn profiler statement data into XML elements in the report namespace
 * for exported reports. A query element nests its duration element and one alert element per
 * alert. Optional parts are added only when data exists.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
    using System.Linq;
    using System.Xml.Linq;
    using BackEnd;
    using Reports;
    using Profiler.Client.Model.Statements;

    public static class XmlExportExtensions
    {
        public static XElement ToXml(this QueryDuration queryDuration)
        {
            // Each duration attribute is written only when its value is non-null, so a duration
            // with neither value becomes a bare duration element.
            var duration = new XElement(ReportBase.Namespace + "duration");
            if (queryDuration.InDatabase != null)
                duration.Add(new XAttribute("database-only", queryDuration.InDatabase));
            if (queryDuration.InNHibernate != null)
                duration.Add(new XAttribute("with-materialization", queryDuration.InNHibernate));
            return duration;
        }

        public static XElement ToXml(this double? value, string element)
        {
            var xElement = new XElement(ReportBase.Namespace + element);
            // A null value yields an empty element rather than omitting it, so the element name
            // always appears in the output.
            if (value != null)
                xElement.Add(value.ToString());
            return xElement;
        }

        public static XElement ToXml(this IStatementModel statement)
        {
            // NUL characters are stripped from both SQL texts because XML 1.0 does not allow them,
            // and writing them out would fail.
            var xElement = new XElement(ReportBase.Namespace + "query",
                new XAttribute("is-cached", statement.IsCached),
                new XAttribute("is-ddl", statement.IsDDL),
                statement.Duration.ToXml(),
                new XElement(ReportBase.Namespace + "formatted-sql", statement.Text.Replace("\0", "")),
                new XElement(ReportBase.Namespace + "short-sql", statement.ShortText.Replace("\0", "")),
                new XElement(ReportBase.Namespace + "alerts",
                    from alert in statement.Alerts
                    select alert.ToXml()));
            // The row-counts element is omitted for an empty array. For counts {3, 5} it holds two
            // row-count children with values 3 and 5.
            if (statement.CountOfRows.Length != 0)
                xElement.Add(new XElement(ReportBase.Namespace + "row-counts",
                    from i in statement.CountOfRows
                    select new XElement(ReportBase.Namespace + "row-count", i)));
            return xElement;
        }

        public static XElement ToXml(this StatementAlert alert)
        {
            return new XElement(ReportBase.Namespace + "alert",
                new XAttribute("title", alert.Title),
                new XAttribute("severity", alert.Severity),
                new XAttribute("help-topic", alert.HelpTopic));
        }
    }
}
