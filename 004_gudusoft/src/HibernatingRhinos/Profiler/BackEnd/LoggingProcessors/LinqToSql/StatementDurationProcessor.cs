/*
 * Reads the millisecond figure from "LinqToSql.StatementStats" messages and publishes it as
 * QueryDurationInDatabase for the session.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    class StatementDurationProcessor : AbstractLoggingEventProcessor
    {
        private static readonly Regex duration =
            new Regex(@"Executed in (\d+) ms", RegexOptions.Compiled);

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LinqToSql.StatementStats";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // The pattern matches only the duration part, so "Executed in 12 ms with  rows" still
            // yields 12 even when the row count is missing.
            var match = duration.Match(loggingEvent.Message);
            if(!match.Success)
                return;
            int ms;
            if(!int.TryParse(match.Groups[1].Value, out ms))
                return;
            Publish(new QueryDurationInDatabase
            {
                SessionId = loggingEvent.SessionId,
                Milliseconds = ms, 
            });
        }
    }
}
