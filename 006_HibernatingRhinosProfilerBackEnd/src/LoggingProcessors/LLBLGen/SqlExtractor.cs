/*
 * Parses "LLBLGen.Sql" messages into SQL statement messages. A leading "-- Statement <id>" header
 * supplies the statement identifier, and the text after it is the SQL. An optional "--
 * Parameters:" block at the end is split off and parsed into name, value and type parameters.
 * Messages without the header are ignored.
 */
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.LLBLGen
{
	public class SqlExtractor : AbstractLoggingEventProcessor
	{
		public SqlExtractor(IBus bus)
			: base(bus)
		{
		}

		private static readonly Regex statementIdRegEx = new Regex("^-- Statement ([\\d\\w-]+)\\s+", RegexOptions.Compiled);
		private static readonly Regex parameterExtractor = new Regex(@"-- ([@\w_\d]+) = \[-\[(.*?)\]-\] \[-\[([\d\w]+\s\(-?\d+\))\]-\]", RegexOptions.Compiled | RegexOptions.Singleline);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "LLBLGen.Sql";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			Match match = statementIdRegEx.Match(loggingEvent.Message);
			if (match.Success == false)
				return;

			string identifier = match.Groups[1].Value;
			string rest = match.Result("$'");
			var parameters = new Parameter[0];
			// The marker must end in CRLF; with bare LF endings no parameters are found, and the
			// whole block stays in the SQL text.
			int indexOfParameters = rest.IndexOf("-- Parameters:\r\n");
			if (indexOfParameters != -1)
			{
				parameters = ExtractParameters(rest.Substring(indexOfParameters + "-- Parameters:\r\n".Length));
				rest = rest.Substring(0, indexOfParameters);
			}
			bus.Publish(new SqlStatementMessage(rest, parameters, new SessionId(loggingEvent.Date, loggingEvent.Identifier), loggingEvent.StackTrace, loggingEvent.Url, null, SqlStatementOptions.None, 1, identifier));
		}

		private static Parameter[] ExtractParameters(string parametersAsString)
		{
			return parameterExtractor.Matches(parametersAsString)
				.Cast<Match>()
				.Where(match => match.Success)
				.Select(match => new Parameter(match.Groups[1].Value,
				                               match.Groups[2].Value,
				                               match.Groups[3].Value
					)).ToArray();
		}
	}
}
