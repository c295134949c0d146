/*
 * Turns row-count log events into CountOfRowsInQuery messages that name the statement the rows
 * belong to. The statement id takes the same character set as the id SqlExtractor reads from its
 * statement header.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
    public class SelectStatementRowCountProcessor : AbstractLoggingEventProcessor
    {
        /// <summary>
        /// Group 1 is the row count and group 2 the statement id, made of letters, digits,
        /// underscores and hyphens. For example, "Read 5 rows for ab-12" gives 5 and "ab-12".
        /// Matching is case-sensitive and can start anywhere in the message.
        /// </summary>
        private static readonly Regex LogStatment = new Regex(@"Read (\d+) rows for ([\d\w-]+)", RegexOptions.Compiled);
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.StatementRowCount";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var match = LogStatment.Match(loggingEvent.Message);
            if (match.Success == false)
                return;
            var rowCountAsString = match.Groups[1].Value;
            // A count that overflows int fails to parse, and the event is dropped.
            if (int.TryParse(rowCountAsString, out var rows) == false)
                return;
            var statementId = match.Groups[2].Value;


            Publish(new CountOfRowsInQuery
            {
                SessionId = loggingEvent.SessionId,
                StatementId = statementId,
                RowCount = rows
            });
        }
    }
}
