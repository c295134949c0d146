/*
 * Turns statement-statistics log events into row-count messages. When the text matches the
 * duration-and-rows pattern, it publishes a CountOfRowsInQuery with the session id and the row
 * count, but no statement id. StatementDurationProcessor reads the same logger for the duration
 * part.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
    public class CreateUpdateDeleteStatementRowCountProcessor : AbstractLoggingEventProcessor
    {
        /// <summary>
        /// Matching ignores case and can start anywhere in the message, so "executed in 12 ms with
        /// 3 rows" also matches.
        /// </summary>
        private static readonly Regex Duration = new Regex(@"Executed in (\d+) ms with (\d+) rows", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.StatementStats";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var match = Duration.Match(loggingEvent.Message);
            if (match.Success == false)
                return;
            // Group 2 holds the row count, so "Executed in 12 ms with 3 rows" gives 3. A count too
            // large for int fails TryParse, and the event is dropped.
            if (int.TryParse(match.Groups[2].Value, out var rows) == false)
                return;
            this.Publish(new CountOfRowsInQuery
            {
                SessionId = loggingEvent.SessionId,
                RowCount = rows
            });
        }
    }
}
