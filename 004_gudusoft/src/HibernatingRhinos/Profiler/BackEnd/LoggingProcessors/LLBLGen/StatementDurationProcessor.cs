/*
 * Publishes QueryDurationInDatabase from "Executed in 12 ms ..." events. It reads only the
 * milliseconds, so it works whether or not a row count follows.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    class StatementDurationProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LLBLGen.StatementStats";
        }

        private static readonly Regex duration = new Regex(@"Executed in (\d+) ms", RegexOptions.Compiled);
        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            Match match = duration.Match(loggingEvent.Message);
            if (match.Success == false)
                return;
            int result;
            // A duration beyond int range fails the parse and publishes nothing, even though the
            // appender sends a long.
            if (int.TryParse(match.Groups[1].Value, out result) == false)
                return;

            Publish(new QueryDurationInDatabase
            {
                SessionId = loggingEvent.SessionId,
                Milliseconds = result
            });
        }
    }
}
