/*
 * Turns "LinqToSql.StatementStats" messages into CountOfRowsInQuery messages for the session,
 * using the row count that follows the duration.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    class CreateUpdateDeleteStatementRowCountProcessor : AbstractLoggingEventProcessor
    {
        private static readonly Regex duration =
            new Regex(@"Executed in (\d+) ms with (\d+) rows", RegexOptions.Compiled);

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LinqToSql.StatementStats";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var match = duration.Match(loggingEvent.Message);
            if (!match.Success)
                return;
            int count;
            // A count too large for int fails TryParse and the event is dropped. A message without
            // a number after "with" never matches the regex in the first place.
            if (!int.TryParse(match.Groups[2].Value, out count))
                return;
            Publish(new CountOfRowsInQuery
            {
                SessionId = loggingEvent.SessionId,
                RowCount = count
            });
        }
    }
}
