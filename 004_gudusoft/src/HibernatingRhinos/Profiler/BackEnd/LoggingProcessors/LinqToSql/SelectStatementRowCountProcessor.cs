/*
 * Parses "LinqToSql.StatementRowCount" events of the form "Read N rows for id" into a
 * CountOfRowsInQuery message. That message names the statement as well as the session.
 */
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    class SelectStatementRowCountProcessor : AbstractLoggingEventProcessor
    {
        private static readonly Regex logStatment = new Regex(@"Read (\d+) rows for ([\d\w-]+)",
                                                              RegexOptions.Compiled);

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LinqToSql.StatementRowCount";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var match = logStatment.Match(loggingEvent.Message);
            if (!match.Success)
                return;
            int read;
            // A count too large for int fails TryParse, and the event is dropped.
            if (!int.TryParse(match.Groups[1].Value, out read))
                return;

            // The id stays a string, so it can be matched against the StatementId that
            // SqlExtractor publishes for the same statement.
            var statementId = match.Groups[2].Value;

            Publish(new CountOfRowsInQuery
            {
                SessionId = loggingEvent.SessionId,
                StatementId = statementId,
                RowCount = read
            });
        }
    }
}
