/*
 * Rebuilds SQL statement messages from EntityFramework.Sql events. It reads the statement id from
 * the leading comment, splits off an optional parameter block, and publishes the SQL with its
 * parameters as a single, unbatched statement.
 */
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.EntityFramework
{
	internal class SqlExtractor : AbstractLoggingEventProcessor
	{
		private static readonly Regex StatementIdRegEx= new Regex(@"^-- Statement ([\d\w-]+)\s+", RegexOptions.Compiled);
		private static readonly Regex ParameterExtractor = new Regex(@"-- ([@:?\w_\d]+) = \[-\[(.*?)\]-\] \[-\[([\d\w]+\s\(-?\d+\))\]-\]", RegexOptions.Compiled | RegexOptions.Singleline);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "EntityFramework.Sql";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = StatementIdRegEx.Match(loggingEvent.Message);

			if (match.Success == false)
				return;

			var statementId = match.Groups[1].Value;

			// "$'" substitutes the text after the matched header, which is the SQL body plus any
			// parameter block.
			var sql = match.Result("$'");

			var parameters = new Parameter[0];
			// The marker must end in CRLF exactly. Without it, the whole remainder is treated as
			// SQL and no parameters are attached.
			var parametersStart = sql.IndexOf("-- Parameters:\r\n");
			if(parametersStart != -1)
			{
				parameters = ExtractParameters(sql.Substring(parametersStart + "-- Parameters:\r\n".Length));
				sql = sql.Substring(0, parametersStart);
			}

			Publish(new SqlStatementMessage
			{
				RawSql = sql,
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
			return
				ParameterExtractor.Matches(parametersAsString)
					.Cast<Match>().Where(match => match.Success)
					.Select(match => new Parameter(match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value, null))
					.ToArray();
		}
	}
}
