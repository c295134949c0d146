/*
 * Rebuilds a cached query's SQL and parameters from a query-cache log line and publishes it as a
 * statement marked cached. The SQL before the positional marker is kept, positional values are
 * read up to their end marker, named values are appended after them, and each '?' in the SQL is
 * then renamed. Positional and named values share one counter, so they come out in order as @p0,
 * @p1 and so on.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class CachedQueryProcesser : AbstractLoggingEventProcessor
	{
		private const string MsgPrefix = "returning cached query results for: sql: ";
		private const string PositionalParametersMarker = "; parameters: [";
		private const string NamedParametersMarker = "named parameters: {";
		private const string PositionalParameterEndMarker = "];";
		private const string NamedParameterEndMarker = "'}";


		private static readonly Regex NamedParameter = new Regex("^'([\\w_\\d]+)'='([\\w\\d\\s]+)$",
			RegexOptions.Compiled);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Cache.StandardQueryCache";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith(MsgPrefix) == false)
				return;

			var query = loggingEvent.Message.Substring(MsgPrefix.Length);
			if (query.Length == 0)
				return;

			// Without the positional marker there is no way to split the SQL from its values, so
			// the event is dropped.
			var positionalParametersIndex = query.IndexOf(PositionalParametersMarker);
			if (positionalParametersIndex == -1)
				return;

			var statement = new StringBuilder(query.Substring(0, positionalParametersIndex));

			if (query.Length < positionalParametersIndex + PositionalParametersMarker.Length)
				return;
			query = query.Substring(positionalParametersIndex + PositionalParametersMarker.Length);

			var positionalParametersEndingIndex = query.IndexOf(PositionalParameterEndMarker);
			if (positionalParametersEndingIndex == -1)
				return;

			// parameterIndex returns how many positional values were read, and that becomes the
			// first number given to the named values.
			var positionalParameters = ExtractPositionalParameters(query.Substring(0, positionalParametersEndingIndex), out var parameterIndex, loggingEvent.DbDialect);
			positionalParameters = ExtractNamedParameters(loggingEvent, positionalParameters, parameterIndex);
			// '?' placeholders are numbered from @p0 in order, matching the names the positional
			// values received.
			statement = ReplacePositionalParametersWithNamedParameters(statement);

			var message = new SqlStatementMessage
			{
				RawSql = statement.ToString(),
				Parameters = positionalParameters.ToArray(),
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url,
				Prefix = "Cached query: ",
				Options = SqlStatementOptions.Cached,
				BatchSize = 1,
				StatementId = System.Guid.NewGuid().ToString(),
				Dialect = loggingEvent.DbDialect,
				StarColor = loggingEvent.StarColor
			};
			Publish(message);
		}

		private static Parameter[] ExtractNamedParameters(LoggingEvent loggingEvent, Parameter[] parameters, int parameterIndex)
		{
			var namedParametersIndex = loggingEvent.Message.IndexOf(NamedParametersMarker);
			if (namedParametersIndex == -1)
				return parameters;

			namedParametersIndex += NamedParametersMarker.Length;
			var namedParameterEndIndex = loggingEvent.Message.IndexOf(NamedParameterEndMarker, namedParametersIndex);
			if (namedParameterEndIndex == -1)
				return new Parameter[0];

			var parsed = loggingEvent.Message.Substring(namedParametersIndex, namedParameterEndIndex - namedParametersIndex);
			var parametersList = parameters.ToList();
			// "'a'='1', 'b'='2'}" cut before its closing "'}" becomes "'a'='1', 'b'='2", and
			// splitting on "', " leaves "'a'='1" and "'b'='2" for the regex; only the value in
			// group 2 is kept, named after the running counter.
			var splitted = parsed.Split(new[]{ "', " } , System.StringSplitOptions.RemoveEmptyEntries);
			foreach (var namedParameterDefinition in splitted)
			{
				var matched = NamedParameter.Match(namedParameterDefinition);
				parametersList.Add(new Parameter("@p" + parameterIndex, matched.Groups[2].Value, dialect: loggingEvent.DbDialect));
				parameterIndex++;
			}
			return parametersList.ToArray();
		}

		private static StringBuilder ReplacePositionalParametersWithNamedParameters(StringBuilder statement)
		{
			var positionalParameterIndex = 0;
			while (true)
			{
				// The string is rebuilt on each pass, so the search always finds the first '?'
				// still left, since replaced ones no longer contain '?'.
				var nextPositional = statement.ToString().IndexOf('?');
				if (nextPositional == -1)
					break;
				statement.Replace("?", "@p" + positionalParameterIndex, nextPositional, 1);
				positionalParameterIndex += 1;
			}
			return statement;
		}

		private static Parameter[] ExtractPositionalParameters(string positionalParametersText, out int parameterIndex, string dialect)
		{
			var results = new List<Parameter>();
			parameterIndex = 0;
			// Starting at index 1 skips the opening quote of the first value.
			var valueStart = 1;
			while (valueStart <= positionalParametersText.Length)
			{
				var valueEnd = positionalParametersText.IndexOf("',", valueStart);
				if (valueEnd == -1)
				{
					valueEnd = positionalParametersText.Length - 1;
					results.Add(new Parameter("@p" + parameterIndex, positionalParametersText.Substring(valueStart, valueEnd - valueStart), dialect: dialect));
					parameterIndex += 1;
					break;
				}
				results.Add(new Parameter("@p" + parameterIndex, positionalParametersText.Substring(valueStart, valueEnd - valueStart), dialect: dialect));
				parameterIndex += 1;
				// Jumping 4 characters passes the closing quote, comma, space and next opening
				// quote; for "'a', 'b'" the first value ends at 2, the next starts at 6, and with
				// no further "'," the last value runs up to the final quote at 7, giving "b".
				valueStart = valueEnd + 4;
			}

			return results.ToArray();
		}
	}
}
