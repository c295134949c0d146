/*
 * Plain data holder for one aggregated query as shown in a report: its SQL forms, count, options,
 * related sessions, and an average duration that may be null.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Reports
{
    public class QueryAggregationSnapshot
    {
        public int Count { get; set; }
        public double? AverageDuration { get; set; }
        public string RawSql { get; set; }
        public string ShortSql { get; set; }
        public string FormattedSql { get; set; }
        public SqlStatementOptions Options { get; set; }
        public RelatedSessionSpecification[] RelatedSessions { get; set; }
    }
}
