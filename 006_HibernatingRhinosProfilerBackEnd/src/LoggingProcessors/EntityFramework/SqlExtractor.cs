/*
 * Parses SQL log events into SqlStatementMessage publications. A message must start with a
 * statement header that carries an id, and the text after the header is the SQL. If the SQL
 * contains a parameters section, that section is cut off and parsed into Parameter objects using
 * the event's database dialect. Each published statement has a batch size of one and no options
 * set.
 */
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
    public class SqlExtractor : AbstractLoggingEventProcessor
    {
        /// <summary>
        /// The pattern is anchored at the start of the message. "-- Statement a1-b2\r\nSELECT ..."
        /// gives the id "a1-b2", and the trailing whitespace is consumed so the SQL begins at its
        /// first non-space character.
        /// </summary>
        private static readonly Regex StatementIdRegEx = new Regex(@"^-- Statement ([\d\w-]+)\s+", RegexOptions.Compiled);
        private static readonly Regex ParameterExtractor = new Regex(@"-- ([@:?\w_\d$]+) = \[-\[(.*?)\]-\] \[-\[([\d\w]+\s\(-?\d+\))\]-\]", RegexOptions.Compiled | RegexOptions.Singleline);


        protected override bool LoggerNameApplies(string logger)
        {
            return logger == "EntityFramework.Sql";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            var statementIdMatch = StatementIdRegEx.Match(loggingEvent.Message);
            if (statementIdMatch.Success == false)
                return;
            var statementId = statementIdMatch.Groups[1].Value;
            // "$'" substitutes the text that follows the match, so this is the message with the
            // header removed.
            var statement = statementIdMatch.Result("$'");

            var parameters = new Parameter[0];
            // The splitter includes a CRLF line ending. A parameters header followed by a bare LF
            // is not found, so it stays in the SQL and no parameters are extracted.
            const string parametersSplitter = "-- Parameters:\r\n";
            var indexOfParameters = statement.IndexOf(parametersSplitter);
            if (indexOfParameters != -1)
            {
                // Parameters must be parsed from the tail before the next line cuts the statement
                // down to the text ahead of the header.
                parameters = ExtractParameters(statement.Substring(indexOfParameters + parametersSplitter.Length), loggingEvent.DbDialect);
                statement = statement.Substring(0, indexOfParameters);
            }

            Publish(new SqlStatementMessage
            {
                RawSql = statement,
                Parameters = parameters,
                SessionId = loggingEvent.SessionId,
                StackTrace = loggingEvent.StackTrace,
                Url = loggingEvent.Url,
                Options = SqlStatementOptions.None,
                BatchSize = 1,
                StatementId = statementId,
                Dialect = loggingEvent.DbDialect,
                StarColor=loggingEvent.StarColor
            });
        }

        /// <summary>
        /// Text that does not fit the parameter pattern is skipped rather than failing. A section
        /// with no matching lines yields an empty array.
        /// </summary>
        private static Parameter[] ExtractParameters(string parametersAsString, string dislect)
        {
            return (from Match match in ParameterExtractor.Matches(parametersAsString)
                    where match.Success
                    select new Parameter(match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value, dislect))
                .ToArray();
        }
    }
}
