/*
 * Turns one logged SQL string into a SqlStatementMessage. It strips a hilo prefix, detects the
 * NHibernate 2.0 and 2.1 batch formats, and splits the trailing parameter section into Parameter
 * objects. BuildMessage calls PreProcessSql, which either parses one statement or passes a batch
 * splitter to PreProcessBatchCommand, and that runs ProcessSingleStatement on each command. When
 * Dialect contains "DB2" in any case, the regex properties switch to patterns whose parameter
 * names have no @, : or ? marker. Set Dialect before calling BuildMessage, which also overwrites
 * the sql field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	internal class StatementPreParser
	{
		private static readonly Regex startOfParametersSection = new Regex(@"(;\s*)[@:?]p0 =", RegexOptions.Compiled);
		/// <summary>
		/// IgnorePatternWhitespace drops the literal spaces, so this splits at a comma plus
		/// whitespace only when the next parameter name follows it; a comma inside a value that is
		/// not followed by a name stays in that value.
		/// </summary>
		private static readonly Regex parametersSpliter = new Regex(@"(?<='?), \s+ (?=[@:?]p\d+)", RegexOptions.IgnorePatternWhitespace | RegexOptions.Compiled);
		/// <summary>
		/// Group 1 is the name, group 2 the value and group 4 the text inside "[Type: ...]";
		/// Singleline lets a value run across lines.
		/// </summary>
		private static readonly Regex parameterSpliterWithType = new Regex(@"([@:?]p\d+) = ('?.*'?)( \[Type: ([\w\s()\d]+)\])", RegexOptions.Compiled | RegexOptions.Singleline);
		private static readonly Regex parameterSpliter = new Regex(@"([@:?]p\d+) = ('?.*'?)", RegexOptions.Compiled | RegexOptions.Singleline);

		/// <summary>
		/// Same patterns as above, but for DB2 names written as plain "p0".
		/// </summary>
		private static readonly Regex startOfParametersSectionDb2 = new Regex(@"(;\s*)p0 =", RegexOptions.Compiled);
		private static readonly Regex parametersSpliterDb2 = new Regex(@"(?<='?), \s+ (?=p\d+)", RegexOptions.IgnorePatternWhitespace | RegexOptions.Compiled);
		private static readonly Regex parameterSpliterWithTypeDb2 = new Regex(@"(p\d+) = ('?.*'?)( \[Type: ([\w\s()\d]+)\])", RegexOptions.Compiled | RegexOptions.Singleline);
		private static readonly Regex parameterSpliterDb2 = new Regex(@"(p\d+) = ('?.*'?)", RegexOptions.Compiled | RegexOptions.Singleline);
		private const string NHibernte20BatchCommandPrefix = "Batch command: ";
		private const string NHibernate21BatchCommandPrefix = "Batch commands:";
		private const string AddingToBatchCommandPrefix = "Adding to batch:";
		/// <summary>
		/// In the 2.1 format, each command begins with a "command N:" marker inside a line.
		/// </summary>
		private static readonly Regex batchCommandStartForNHibernate21 = new Regex(@"command \d+:", RegexOptions.Compiled);
		private static readonly Regex hiloStatementPrefix = new Regex(@"(Reading|Updating) high value:", RegexOptions.Compiled);
		private string sql;
		private readonly SessionIdHolder sessionId;
		private readonly StackTraceInfo stackTrace;
		private readonly string url;
		private readonly SqlStatementOptions options;

		public StatementPreParser(string sql, SessionIdHolder sessionId, StackTraceInfo stackTrace, string url, SqlStatementOptions options)
		{
			this.sql = sql;
			this.sessionId = sessionId;
			this.stackTrace = stackTrace;
			this.url = url;
			this.options = options;
		}

		private Regex StartOfParametersSection
		{
			get
			{
				// Checked on every access, so a change to Dialect affects later parsing.
				if (Dialect.ContainsIgnoreCase("DB2")) {
					return startOfParametersSectionDb2;
				} else
				{
															return startOfParametersSection;
}
			}
		}
		private Regex ParametersSpliter
		{
			get
			{
				if (Dialect.ContainsIgnoreCase("DB2")) {
					return parametersSpliterDb2;
				} else
				{
															return parametersSpliter;
}
			}
		}
		private Regex ParameterSpliterWithType
		{
			get
			{
				if (Dialect.ContainsIgnoreCase("DB2")) {
					return parameterSpliterWithTypeDb2;
				} else
				{
															return parameterSpliterWithType;
}
			}
		}
		private Regex ParameterSpliter
		{
			get
			{
				if (Dialect.ContainsIgnoreCase("DB2")) {
					return parameterSpliterDb2;
				} else
				{
															return parameterSpliter;
}
			}
		}


		public string Dialect { get; set; }

		public SqlStatementMessage BuildMessage()
		{
			// Null or empty input, and "Adding to batch:" lines, produce no message.
			if (string.IsNullOrEmpty(sql))
				                            return null;

			if (sql.StartsWith(AddingToBatchCommandPrefix))
				                            return null;

			string prefix = null;
			var hiloMatch = hiloStatementPrefix.Match(sql);
			if (hiloMatch.Success)
			{
				// Example: "Updating high value: update t" leaves " update t" and sets the prefix
				// "Updating high value: ".
				sql = sql.Substring(hiloMatch.Length);
				prefix = hiloMatch.Value + " ";
			}
			Parameter[] statementParameters;
			int batchSize;
			PreProcessSql(ref sql, out statementParameters, out batchSize);
			// Parsing can leave nothing but the parameter list, and that case produces no message
			// either.
			if (string.IsNullOrEmpty(sql))
				                            return null;

			return new SqlStatementMessage
			{
				RawSql = sql,
				Parameters = statementParameters,
				SessionId = sessionId,
				StackTrace = stackTrace,
				Url = url,
				Prefix = prefix,
				Options = options,
				BatchSize = batchSize,
				StatementId = Guid.NewGuid().ToString(),
				Dialect = Dialect,
			};
		}

		public void PreProcessSql(ref string sqlString, out Parameter[] statementParameters, out int batchSize)
		{
			if (sqlString.StartsWith(NHibernte20BatchCommandPrefix))
			{
				// A second "Batch command: " after the first means several commands; with only
				// one, the prefix is cut and the rest is treated as a single statement.
				if (sqlString.IndexOf(NHibernte20BatchCommandPrefix, NHibernte20BatchCommandPrefix.Length) != -1)
				{
					PreProcessBatchCommand(GetSqlFromBatchCommandNHibernate20, ref sqlString, out statementParameters, out batchSize);
				}
				else
				{
					sqlString = sqlString.Substring(NHibernte20BatchCommandPrefix.Length).Trim();
					ProcessSingleStatement(ref sqlString, out statementParameters);
					batchSize = 0;
				}
			}
			else if (sqlString.StartsWith(NHibernate21BatchCommandPrefix))
			{
				PreProcessBatchCommand(GetSqlFromBatchCommandNHibernate21, ref sqlString, out statementParameters, out batchSize);
			}
			else
			{
				ProcessSingleStatement(ref sqlString, out statementParameters);
				batchSize = 0;
			}
		}

		private void PreProcessBatchCommand(Func<string, IEnumerable<string>> getSqlFromBatchCommand, ref string sqlString, out Parameter[] parameters, out int batchSize)
		{
			var counter = 0;
			var statementParameters = new List<Parameter>();
			var sb = new StringBuilder();
			foreach (var commandSql in getSqlFromBatchCommand(sqlString))
			{
				var preprocessed = commandSql;
				Parameter[] commandParameters;
				ProcessSingleStatement(ref preprocessed, out commandParameters);
				foreach (var param in commandParameters.Reverse())
				{
					var newName = param.Name + "_" + counter;
					if (!string.IsNullOrEmpty(param.Name))
					{
						// Regex.Escape handles markers such as "?", and the lookahead keeps @p1
						// from matching inside @p10.
						preprocessed = Regex.Replace(preprocessed, Regex.Escape(param.Name) + "(?![\\d\\w])", newName);
						param.Name = newName;
					}
				}
				sb.AppendLine(preprocessed);
				statementParameters.AddRange(commandParameters);
				++counter;
			}
			sqlString = sb.ToString();
			parameters = statementParameters.ToArray();
			batchSize = counter;
		}

		private IEnumerable<string> GetSqlFromBatchCommandNHibernate21(string sql)
		{
			using (var reader = new StringReader(sql))
			{
				var sb = new StringBuilder();
				var line = reader.ReadLine();
				// The first line is the "Batch commands:" header and is discarded.
				line = reader.ReadLine();
				while (line != null)
				{
					var match = batchCommandStartForNHibernate21.Match(line);
					if (match.Success)
					{
						// A marker line closes the command collected so far, and only the text
						// after the marker starts the next one.
						if (sb.Length > 0)
						{
							yield return sb.ToString();
						}
						sb.Length = 0;
						sb.AppendLine(line.Substring(match.Length));
					}
					else
					{
						sb.AppendLine(line);
					}
					line = reader.ReadLine();
				}
				if (sb.Length > 0)
				{
					yield return sb.ToString();
				}
			}
		}

		public void ProcessSingleStatement(ref string sql, out Parameter[] statementParameters)
		{
			// Only the first match counts; everything before its semicolon is kept as the SQL.
			var match = StartOfParametersSection.Match(sql);

			if (match.Success == false)
			{
				// no parameters whatsoever
				statementParameters = new Parameter[0];
				return;
			}

			var startOfParametersSections = match.Index + match.Groups[1].Length;

			var sqlParams = sql.Substring(startOfParametersSections);

			sql = sql.Substring(0, match.Index);

			// Example: "@p0 = 1 [Type: Int32 (0)], @p1 = 'a' [Type: String (1)]" splits into two
			// pairs, and the first yields name "@p0", value "1" and type "Int32 (0)".
			var split = ParametersSpliter.Split(sqlParams);

			statementParameters = new Parameter[split.Length];

			int i = 0;
			foreach (var pair in split)
			{
				string parameterType, parameterName, parameterValue;
				var paramWithTypeMatch = ParameterSpliterWithType.Match(pair);
				if (paramWithTypeMatch.Success)
				{
					parameterType = paramWithTypeMatch.Groups[4].Value;
					parameterName = paramWithTypeMatch.Groups[1].Value;
					parameterValue = paramWithTypeMatch.Groups[2].Value.Trim();
				}
				else
				{
					parameterType = null;
					var paramMatcher = ParameterSpliter.Match(pair);
					if (paramMatcher.Success)
					{
						parameterName = paramMatcher.Groups[1].Value;
						parameterValue = paramMatcher.Groups[2].Value.Trim();
					}
					else
					{
						// fallback to old splitting code as param matcher failed
						var splitParam = pair.Split('=');
						parameterName = splitParam.First().Trim();
						parameterValue = splitParam.Last().Trim();
					}
				}
				// An empty value or "null" becomes "NULL"; otherwise one pair of surrounding
				// quotes is removed, so "'abc'" becomes "abc".
				if (parameterValue == "" || parameterValue == "null")
				    parameterValue = "NULL";
				else if (parameterValue.StartsWith("'") && parameterValue.EndsWith("'"))
				    parameterValue = parameterValue.Substring(1, parameterValue.Length - 2);

				statementParameters[i++] = new Parameter(parameterName, parameterValue, parameterType, Dialect);
			}
		}

		private static IEnumerable<string> GetSqlFromBatchCommandNHibernate20(string sql)
		{
			using (var reader = new StringReader(sql))
			{
				var sb = new StringBuilder();
				var line = reader.ReadLine();

				while (line != null)
				{
					// Every line that starts with the prefix begins a new command; other lines are
					// appended to the current one.
					if (line.StartsWith(NHibernte20BatchCommandPrefix))
					{
						if (sb.Length > 0)
						{
							yield return sb.ToString();
						}
						sb.Length = 0;
						sb.AppendLine(line.Substring(NHibernte20BatchCommandPrefix.Length));
					}
					else
					{
						sb.AppendLine(line);
					}
					line = reader.ReadLine();
				}
				if (sb.Length > 0)
				{
					yield return sb.ToString();
				}
			}
		}
	}
}
