/*
 * Reads events such as "Read 3 rows for <statement id>" and publishes CountOfRowsInQuery with the
 * count and the statement id, so the count is attached to one statement rather than only to the
 * session.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    class SelectStatementRowCountProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LLBLGen.StatementRowCount";
        }
        /// <summary>
        /// The id pattern accepts letters, digits, underscores and hyphens, which covers a Guid in
        /// its default hyphenated form.
        /// </summary>
        private static readonly Regex LogStatment = new Regex(@"Read (\d+) rows for ([\d\w-]+)", RegexOptions.Compiled);
        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            Match match = LogStatment.Match(loggingEvent.Message);
            if (match.Success == false)
                return;
            int rowCount;
            if (int.TryParse(match.Groups[1].Value, out rowCount) == false)
                return;
            string statementId = match.Groups[2].Value;
            Publish(new CountOfRowsInQuery
            {
                SessionId = loggingEvent.SessionId,
                RowCount = rowCount,
                StatementId = statementId,
            });

        }
    }
}
