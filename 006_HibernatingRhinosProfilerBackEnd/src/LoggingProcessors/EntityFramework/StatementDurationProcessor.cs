/*
 * Publishes a statement's database execution time, in milliseconds, from events of the
 * statement-stats logger. CreateUpdateDeleteStatementRowCountProcessor reads the same events for
 * row counts.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
    public class StatementDurationProcessor : AbstractLoggingEventProcessor
    {
        /// <summary>
        /// The pattern is unanchored and case-sensitive. "Executed in 12 ms with 3 rows" gives 12,
        /// and the row part is ignored here.
        /// </summary>
        private static readonly Regex duration = new Regex(@"Executed in (\d+) ms", RegexOptions.Compiled);

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.StatementStats";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var match = duration.Match(loggingEvent.Message);
            if (match.Success == false)
                return;
            // A duration too large for int fails to parse, and nothing is published.
            if (int.TryParse(match.Groups[1].Value, out var ms) == false)
                return;
            Publish(new QueryDurationInDatabase
            {
                SessionId = loggingEvent.SessionId,
                Milliseconds = ms
            });
        }
    }
}
