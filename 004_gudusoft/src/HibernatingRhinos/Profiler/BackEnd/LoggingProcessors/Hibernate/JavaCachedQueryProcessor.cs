/*
 * Rebuilds a SQL statement from a query-cache hit logged by either of two cache loggers. After the
 * fixed prefix, the text up to "; parameters: " is the SQL, and the text after it up to ";
 * transformer:" or "; named" holds positional values. A "named parameters: {...}" block anywhere
 * in the message supplies named values. Positional values become @p0, @p1 and so on, and named
 * values continue that numbering. Each '?' in the SQL is then renamed in order to match, and one
 * message marked "Cached query: " with a new id is published.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Text.RegularExpressions;
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	internal class JavaCachedQueryProcessor : AbstractLoggingEventProcessor
	{

		private const string MsgPrefix = "returning cached query results for: sql: ";
		private const string PositionalParametersMarker = "; parameters: ";
		private const string NamedParametersMarker = "named parameters: {";
		private const string NamedParameterEndMarker = "'}";

		/// <summary>
		/// "; " followed by "transformer:" or "named".
		/// </summary>
		private static readonly Regex PositionalParameterEndMarker =
			new Regex("; (transformer:|named)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		/// <summary>
		/// Group 2 is the value after "='"; its closing quote is already gone because the entries
		/// are split on "', ".
		/// </summary>
		private static readonly Regex NamedParameter =
			new Regex("^'([\\w_\\d]+)'='([\\s\\S]*)$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		private static readonly Regex Digit = new Regex(@"^\d+$");



		protected override bool LoggerNameApplies(string logger)
		{
			return
				logger == "org.hibernate.cache.StandardQueryCache"  ||
				logger == "hibernatingrhinos.hibernate.profiler.cache.ProfilerQueryCache";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith(MsgPrefix, StringComparison.InvariantCultureIgnoreCase) == false)
				return;
			var remainder = loggingEvent.Message.Substring(MsgPrefix.Length);
			if (remainder.Length == 0)
				return;

			int index;
			// cached positional parameters
			index = remainder.IndexOf(PositionalParametersMarker, StringComparison.InvariantCultureIgnoreCase);
			// With no marker the whole remainder is SQL, and the Math.Min below leaves an empty
			// parameter text.
			if (index == -1)
				index = remainder.Length;
			var statement = new StringBuilder(remainder.Substring(0, index));
			remainder = remainder.Substring(Math.Min(remainder.Length, index + PositionalParametersMarker.Length));
			
			var endMatch = PositionalParameterEndMarker.Match(remainder);
			index = endMatch.Success ? endMatch.Index : remainder.Length;
			int parameterIndex;
			// For "1, abc, " this yields @p0=1 and @p1='abc' and sets parameterIndex to 2.
			var parameters = ExtractPositionalParameters(remainder.Substring(0, index), out parameterIndex);
			
			parameters = ExtractNamedParameters(loggingEvent, parameters, parameterIndex);

			// "a = ? and b = ?" becomes "a = @p0 and b = @p1", which lines up with the parameter
			// names given above.
			statement = ReplacePositionalParametersWithNamedParameters(statement);
			var sqlStatementMessage = new SqlStatementMessage
			{
				RawSql = statement.ToString(),
				Parameters = parameters.ToArray(),
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url,
				Prefix = "Cached query: ",
				Options = SqlStatementOptions.None,
				BatchSize = 1,
				StatementId = Guid.NewGuid().ToString()
			};
			Publish(sqlStatementMessage);
		}

		/// <summary>
		/// Searches the whole message. With no named section, or an empty or unterminated one, the
		/// input is returned unchanged.
		/// </summary>
		private static Parameter[] ExtractNamedParameters(LoggingEvent loggingEvent, Parameter[] parameters, int parameterIndex)
		{
			var index = loggingEvent.Message.IndexOf(NamedParametersMarker, StringComparison.InvariantCultureIgnoreCase);
			if (index == -1)
				return parameters;
			index += NamedParametersMarker.Length;
			// The block runs to the first "'}" after the marker, which also leaves out the last
			// value's closing quote.
			var lastIndex = loggingEvent.Message.IndexOf(NamedParameterEndMarker, index, StringComparison.InvariantCultureIgnoreCase);
			if (lastIndex == -1)
				return parameters;

			var namedParameterMatches = loggingEvent.Message.Substring(index, lastIndex - index);

			var list = new List<Parameter>(parameters);

			// The block "'a'='x', 'b'='y" splits into "'a'='x" and "'b'='y". After two positional
			// values these become @p2=x and @p3=y, and the logged names are dropped.
			foreach (var match in namedParameterMatches.Split(new[] { "', " }, StringSplitOptions.RemoveEmptyEntries))
			{
				var nameParameterMatch = NamedParameter.Match(match);
				list.Add(new Parameter("@p" + parameterIndex, nameParameterMatch.Groups[2].Value));
				parameterIndex++;
			}
			return list.ToArray();
		}

		private static StringBuilder ReplacePositionalParametersWithNamedParameters(StringBuilder statement)
		{
			int index = 0;
			while (true)
			{
				// Each pass searches the rebuilt string from its start. Earlier marks are already
				// replaced and "@pN" holds no '?', so the first one left is the next to number.
				var i = statement.ToString().IndexOf('?');
				if (i == -1)
					break;
				statement.Replace("?", "@p" + index, i, 1);
				index += 1;
			}
			return statement;
		}

		private static Parameter[] ExtractPositionalParameters(string positionalParametersText, out int parameterIndex)
		{
			var list = new List<Parameter>();
			parameterIndex = 0;

			var i = 0;
			// A value is taken only when ", " follows it; the loop ends when no further separator
			// is found.
			while (i <= positionalParametersText.Length)
			{
				int index = positionalParametersText.IndexOf(", ", i, StringComparison.InvariantCultureIgnoreCase);
				if (index == -1)
					break;
				var text = positionalParametersText.Substring(i, index - i);

				// Only all-digit values stay bare; anything else, such as -1, 1.5 or text, is
				// wrapped in single quotes.
				if (!Digit.Match(text).Success)
					text = string.Format("'{0}'", text);

				list.Add(new Parameter("@p" + parameterIndex, text));
				parameterIndex += 1;
				i = index + 2;
			}

			return list.ToArray();
		}
	}
}
