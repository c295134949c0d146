/*
 * Turns "LLBLGen.StatementStats" events into CountOfRowsInQuery messages for the session, taking
 * the row count from text like "Executed in 12 ms with 3 rows", where group 2 is the 3.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    class CreateUpdateDeleteStatementRowCountProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LLBLGen.StatementStats";
        }

        private static readonly Regex Duration = new Regex(@"Executed in (\d+) ms with (\d+) rows", RegexOptions.Compiled);
        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            Match match = Duration.Match(loggingEvent.Message);
            if (match.Success == false)
                return;
            int rowCount;
            // When the appender had no row count the text reads "with  rows", so the regex fails
            // and nothing is published; a count too large for int also publishes nothing.
            if (int.TryParse(match.Groups[2].Value, out rowCount) == false)
                return;

            Publish(new CountOfRowsInQuery
            {
                SessionId = loggingEvent.SessionId,
                RowCount = rowCount,
            });
        }
    }
}
