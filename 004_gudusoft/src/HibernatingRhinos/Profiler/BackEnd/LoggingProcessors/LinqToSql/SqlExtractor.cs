/*
 * Turns "LinqToSql.SQL" events into SqlStatementMessage. It takes the statement id from the "--
 * Statement id" header, treats the text after that header as SQL, and moves any section after "--
 * Parameters:\r\n" into parsed parameters. Events without the header are ignored. Every message is
 * published with a batch size of 1 and no options.
 */
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LinqToSql
{
    class SqlExtractor : AbstractLoggingEventProcessor
    {
        private static readonly Regex StatementIdRegEx = new Regex(@"^-- Statement ([\d\w-]+)\s+", RegexOptions.Compiled);
        /// <summary>
        /// Each parameter line has the form "-- name = [-[value]-]", optionally followed by "
        /// [-[Type (size)]-]". Group 1 is the name and group 2 the value. Singleline lets a value
        /// span several lines, and the lazy match stops at the first "]-]".
        /// </summary>
        private static readonly Regex ParameterExtractor = new Regex(
            @"-- ([@:?\w_\d]+) = \[-\[(.*?)\]-\]( \[-\[([\d\w]+\s\(-?\d+\))\]-\])?",
            (RegexOptions.Compiled | RegexOptions.Singleline));

        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "LinqToSql.SQL";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var match = StatementIdRegEx.Match(loggingEvent.Message);
            if (match.Success == false)
                return;
            var statmentId = match.Groups[1].Value;
            // "$'" is the text after the match, so for "-- Statement abc\r\nSELECT 1" the rest is
            // "SELECT 1".
            var rest = match.Result("$'");
            var parameters = new Parameter[0];
            // The marker requires a CRLF line ending. Without an exact match, the whole remainder
            // is kept as SQL and no parameters are extracted.
            var paramsIndex = rest.IndexOf("-- Parameters:\r\n");
            if(paramsIndex != -1)
            {
                parameters = ExtractParameters(rest.Substring(paramsIndex + "-- Parameters:\r\n".Length));
                rest = rest.Substring(0,paramsIndex);
            }
            Publish(new SqlStatementMessage
            {
                RawSql = rest,
                Parameters = parameters,
                SessionId = loggingEvent.SessionId,
                StackTrace = loggingEvent.StackTrace,
                Url = loggingEvent.Url,
                Options = SqlStatementOptions.None,
                BatchSize = 1,
                StatementId =statmentId,
                Dialect = loggingEvent.DbDialect
            });
        }

        private static Parameter[] ExtractParameters(string parametersAsString)
        {
            // Group 4 is the type captured inside the optional type suffix,
            // or empty when the suffix is absent.
            return (from Match match in ParameterExtractor.Matches(parametersAsString)
                    where match.Success
                    select new Parameter(match.Groups[1].Value, match.Groups[2].Value, match.Groups[4].Value, null)).
                ToArray();
        }
    }
}
