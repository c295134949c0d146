/*
 * Rebuilds a SQL statement message from a query-cache log line of the form "returning cached query
 * results for: sql: <sql>; parameters: <list>; named parameters: {...}". The SQL part is cut at
 * the positional-parameters marker, and its '?' placeholders are renamed @p0, @p1 and so on.
 * Positional values are collected first, then named values under the following numbers. The result
 * is published with the "Cached query: " prefix, batch size 1 and a new statement id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using Parameter = HibernatingRhinos.Profiler.BackEnd.Messages.Parameter;


namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaCachedQueryProcessor : AbstractLoggingEventProcessor
	{
		private const string MsgPrefix = "returning cached query results for: sql: ";
		private const string PositionalParametersMarker = "; parameters: ";
		private const string NamedParametersMarker = "named parameters: {";
		/// <summary>
		/// Ends the positional list at the first "; transformer:" or "; named" that follows it;
		/// with neither, the list runs to the end of the text.
		/// </summary>
		private static readonly Regex PositionalParameterEndMarker = new Regex("; (transformer:|named)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		private const string NamedParameterEndMarker = "'}";

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.cache.StandardQueryCache" ||
				   logger == "hibernatingrhinos.hibernate.profiler.cache.ProfilerQueryCache";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			if (loggingEvent.Message.StartsWith(MsgPrefix, StringComparison.InvariantCultureIgnoreCase) == false)
				return;

			//parameter extraction
			var query = loggingEvent.Message.Substring(MsgPrefix.Length);
			if (query.Length == 0)
				return;

			// Without the marker the whole remainder is SQL, and the Math.Min below leaves an
			// empty parameter text.
			var positionalParameterIndex = query.IndexOf(PositionalParametersMarker, StringComparison.InvariantCultureIgnoreCase); //extract positional params
			if (positionalParameterIndex == -1)
				positionalParameterIndex = query.Length;
			var statement = new StringBuilder(query.Substring(0, positionalParameterIndex));

			query = query.Substring(Math.Min(query.Length, positionalParameterIndex + PositionalParametersMarker.Length));

			var positionalEndCallMatch = PositionalParameterEndMarker.Match(query); //get all positional params until next boundry (eg: named/transformer/"end"
			var positionalParameterEndIndex = positionalEndCallMatch.Success ? positionalEndCallMatch.Index : query.Length;

			int parameterIndex;
			// parameterIndex comes back as the number of positional values, so the named values
			// continue numbering right after them.
			var positionalParameters = ExtractPositionalParameters(query.Substring(0, positionalParameterEndIndex), out parameterIndex);
			var parameters = ExtractNamedParameters(loggingEvent, positionalParameters, parameterIndex);

			//change '?' to @p0, @p1 etc
			statement = ReplacePositionalParametersWithNamedParameters(statement);

			var sqlStatement = new SqlStatementMessage
			{
				RawSql = statement.ToString(),//parameter extraction done before rebuilding sql
				Parameters = parameters.ToArray(),
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url,
				Prefix = "Cached query: ",
				Options = SqlStatementOptions.None,
				BatchSize = 1,
				StatementId = Guid.NewGuid().ToString(),
				Dialect = loggingEvent.DbDialect
			};

			Publish(sqlStatement);
		}

		/// <summary>
		/// Group 1 is the quoted name and group 2 everything after "'name'='"; an entry that does
		/// not match still adds a parameter, with an empty value.
		/// </summary>
		private static readonly Regex NamedParameter = new Regex(@"^'([\w_\d]+)'='([\s\S]*)$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		/// <summary>
		/// Named parameters are read from the whole message, between "named parameters: {" and the
		/// closing "'}". If either marker is absent (as with an empty "{}"), only the positional ones
		/// are returned.
		/// </summary>
		private static Parameter[] ExtractNamedParameters(LoggingEvent loggingEvent, Parameter[] parameters, int parameterIndex)
		{
			var namedParameterIndex = loggingEvent.Message.IndexOf(NamedParametersMarker, StringComparison.InvariantCultureIgnoreCase);
			if (namedParameterIndex == -1)
				return parameters;

			namedParameterIndex += NamedParametersMarker.Length;
			var toIndex = loggingEvent.Message.IndexOf(NamedParameterEndMarker, namedParameterIndex, StringComparison.InvariantCultureIgnoreCase);//without this we clash with "transformer: nhibernate"
			if (toIndex == -1)
				return parameters;

			var namedParameters = loggingEvent.Message.Substring(namedParameterIndex, toIndex - namedParameterIndex);
			var result = new List<Parameter>(parameters);

			// Example: for named parameters: {'a'='1', 'b'='x'} the text between the markers is
			// "'a'='1', 'b'='x", which splits into "'a'='1" and "'b'='x" and gives the values 1
			// and x; after two positional values they become @p2 and @p3.
			var parametersSplit = namedParameters.Split(new[] { "', " }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var paramSplit in parametersSplit)
			{
				var match = NamedParameter.Match(paramSplit);

				result.Add(new Parameter("@p" + parameterIndex, match.Groups[2].Value));
				parameterIndex++;
			}

			return result.ToArray();
		}

		private static StringBuilder ReplacePositionalParametersWithNamedParameters(StringBuilder statement)
		{
			var parameterIndex = 0;

			while (true)
			{
				// Each pass searches from the start and finds the first remaining '?', which is
				// always one not yet renamed because "@pN" contains no '?'.
				var paramAt = statement.ToString().IndexOf('?');
				if (paramAt == -1)
					break;

				statement.Replace("?", "@p" + parameterIndex, paramAt, 1);
				parameterIndex++;
			}

			return statement;
		}

		private static readonly Regex Digit = new Regex(@"^\d+$");
		private static Parameter[] ExtractPositionalParameters(string positionalParametersText, out int parameterIndex)
		{
			var parameters = new List<Parameter>();
			parameterIndex = 0;

			var i = 0;
			// Each value ends at a ", " separator, so text after the last ", " adds nothing.
			// Example: "5, abc, " gives @p0 = 5 and @p1 = 'abc'; values that are not all digits
			// are wrapped in single quotes.
			while (i <= positionalParametersText.Length)
			{
				var paramIndex = positionalParametersText.IndexOf(", ", i, StringComparison.InvariantCultureIgnoreCase);
				if (paramIndex == -1)
					break;

				var param = positionalParametersText.Substring(i, paramIndex - i);
				if (Digit.Match(param).Success == false)
					param = string.Format("'{0}'", param);

				parameters.Add(new Parameter("@p" + parameterIndex, param));
				parameterIndex++;
				i = paramIndex + 2;
			}

			return parameters.ToArray();
		}
	}
}
