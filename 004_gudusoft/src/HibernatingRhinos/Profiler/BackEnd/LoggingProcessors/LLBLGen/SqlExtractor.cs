/*
 * Splits each "LLBLGen.Sql" event into a statement id, the SQL text and an optional parameter
 * block, and publishes them as one SqlStatementMessage with batch size 1. Events that do not start
 * with "-- Statement <id>" followed by whitespace are dropped.
 */
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;


namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
    internal class SqlExtractor : AbstractLoggingEventProcessor
    {
        private static readonly Regex StatementIdRegEx = new Regex(@"^-- Statement ([\d\w-]+)\s+", RegexOptions.Compiled);
        private static readonly Regex ParameterExtractor = new Regex(@"-- ([@:?\w_\d]+) = \[-\[(.*?)\]-\] \[-\[([\d\w]+\s\(-?\d+\))\]-\]", RegexOptions.Compiled | RegexOptions.Singleline);

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LLBLGen.Sql";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var match = StatementIdRegEx.Match(loggingEvent.Message);

            if (match.Success == false)
                return;

            var statementId = match.Groups[1].Value;

            // $' is the text after the match, so the header and the whitespace after it are cut
            // off, leaving the SQL.
            var sqlStatement = match.Result("$'");
            var parameters = new Parameter[0];
            // Only a CRLF line ending after the header is recognised; with any other ending the
            // parameter block stays inside the SQL and no parameters are extracted.
            const string paramHeader = "-- Parameters:\r\n";
            var index = sqlStatement.IndexOf(paramHeader);
            if (index != -1)
            {
                parameters = ExtractParameters(sqlStatement.Substring(index + paramHeader.Length));
                sqlStatement = sqlStatement.Substring(0, index);
            }

            Publish(new SqlStatementMessage
            {
                RawSql = sqlStatement,
                Parameters = parameters,
                SessionId = loggingEvent.SessionId,
                StackTrace = loggingEvent.StackTrace,
                Url = loggingEvent.Url,
                Options = SqlStatementOptions.None,
                BatchSize = 1,
                StatementId = statementId,
                Dialect = loggingEvent.DbDialect
            });
        }

        private static Parameter[] ExtractParameters(string parametersAsString)
        {
            // Text that does not fit the pattern is skipped, and the fourth Parameter argument is
            // always null.
            return ParameterExtractor.Matches(parametersAsString)
                .Cast<Match>()
                .Where(match => match.Success)
                .Select(match => new Parameter(match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value, null)).ToArray();
        }
    }
}
