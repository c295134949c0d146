/*
 * Turns one logged NHibernate SQL line into a SqlStatementMessage. It drops batch-accumulation
 * lines, strips a hi/lo generator prefix, separates single or batched statements from their
 * trailing parameter lists, and parses each parameter into a name, a value and an optional type.
 * Regexes are picked on each use by properties that switch to forms without the @, : or ? marker
 * when Dialect contains DB2, so Dialect should be set before BuildMessage runs. BuildMessage
 * overwrites the sql field, so a second call works on the already stripped text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;


namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
	public class StatementPreParser
	{
		/// <summary>
		/// Overwritten by BuildMessage as prefixes and parameter lists are stripped off.
		/// </summary>
		private string sql;
		private readonly SessionIdHolder sessionId;
		private readonly StackTraceInfo stackTrace;
		private readonly string url;
		private readonly SqlStatementOptions options;

		/// <summary>
		/// p0 = 'blah', p1=12 
		/// </summary>
		private static readonly Regex startOfParametersSection =
			new Regex(@"(;\s*)[@:?]p0 =", RegexOptions.Compiled);

		/// <summary>
		/// p0 = 'blah', p1=12 
		/// </summary>
		private static readonly Regex parametersSpliter =
			new Regex(@"(?<='?), \s+ (?=[@:?]p\d+)", RegexOptions.IgnorePatternWhitespace | RegexOptions.Compiled);

		/// <summary>
		/// p0 = 'blah' [Type: face (0:21:0)]
		/// </summary>
		private static readonly Regex parameterSpliterWithType =
			new Regex(@"([@:?]p\d+) = ('?.*'?)( \[Type: ([\w\s()\d:]+)\])",
					  RegexOptions.Compiled | RegexOptions.Singleline);

		/// <summary>
		/// p0 = 'blah', p1=12  with ':' instead of '@' for oracle
		/// </summary>
		private static readonly Regex parameterSpliter =
			new Regex(@"([@:?]p\d+) = ('?.*'?)", RegexOptions.Compiled | RegexOptions.Singleline);
		/// <summary>
		/// p0 = 'blah', p1=12 
		/// </summary>
		private static readonly Regex startOfParametersSectionDb2 =
			new Regex(@"(;\s*)p0 =", RegexOptions.Compiled);

		/// <summary>
		/// p0 = 'blah', p1=12 
		/// </summary>
		private static readonly Regex parametersSpliterDb2 =
			new Regex(@"(?<='?), \s+ (?=p\d+)", RegexOptions.IgnorePatternWhitespace | RegexOptions.Compiled);

		/// <summary>
		/// p0 = 'blah' [Type: face (0:21:0)]
		/// </summary>
		private static readonly Regex parameterSpliterWithTypeDb2 =
			new Regex(@"(p\d+) = ('?.*'?)( \[Type: ([\w\s()\d:]+)\])",
					  RegexOptions.Compiled | RegexOptions.Singleline);

		/// <summary>
		/// p0 = 'blah', p1=12 
		/// </summary>
		private static readonly Regex parameterSpliterDb2 =
			new Regex(@"(p\d+) = ('?.*'?)", RegexOptions.Compiled | RegexOptions.Singleline);
		/// <summary>
		/// Each of these four properties returns the DB2 regex when Dialect contains "DB2" in any
		/// case, otherwise the general one that accepts @, : or ? before the p-number name.
		/// </summary>
		private Regex StartOfParametersSection
		{
			get
			{
				if (Dialect.ContainsIgnoreCase("DB2"))
				{
					return startOfParametersSectionDb2;
				}
				return startOfParametersSection;
			}
		}

		private Regex ParametersSpliter
		{
			get
			{
				if (Dialect.ContainsIgnoreCase("DB2"))
				{
					return parametersSpliterDb2;
				}
				return parametersSpliter;
			}
		}

		private Regex ParameterSpliterWithType
		{
			get
			{
				if (Dialect.ContainsIgnoreCase("DB2"))
				{
					return parameterSpliterWithTypeDb2;
				}
				return parameterSpliterWithType;
			}
		}

		private Regex ParameterSpliter
		{
			get
			{
				if (Dialect.ContainsIgnoreCase("DB2"))
				{
					return parameterSpliterDb2;
				}
				return parameterSpliter;
			}
		}
		/// <summary>
		/// Lines starting with AddingToBatchCommandPrefix are dropped by BuildMessage; the other
		/// two pick the batch splitter.
		/// </summary>
		const string NHibernte20BatchCommandPrefix = "Batch command: ";
		const string NHibernate21BatchCommandPrefix = "Batch commands:";
		const string AddingToBatchCommandPrefix = "Adding to batch:";

		/// <summary>
		/// Marks each command inside an NHibernate 2.1 batch block, e.g. "command 0:".
		/// </summary>
		private static readonly Regex batchCommandStartForNHibernate21 = new Regex(@"command \d+:", RegexOptions.Compiled);
		/// <summary>
		/// For "Reading high value: select ..." the 19 matched characters are cut from the front
		/// and the prefix becomes "Reading high value: ".
		/// </summary>
		private static readonly Regex hiloStatementPrefix = new Regex("(Reading|Updating) high value:", RegexOptions.Compiled);
		/// <summary>
		/// Chooses the DB2 regex forms and is handed on to every Parameter and the message.
		/// </summary>
		public string Dialect { get; set; }

		public string StarColor { get; set; }

		public StatementPreParser(string sql, SessionIdHolder sessionId, StackTraceInfo stackTrace, string url, SqlStatementOptions options)
		{
			this.sql = sql;
			this.sessionId = sessionId;
			this.stackTrace = stackTrace;
			this.url = url;
			this.options = options;
		}

		/// <summary>
		/// Returns null for empty input, for "Adding to batch:" lines and when preprocessing leaves
		/// no SQL. Otherwise it wraps the stripped SQL, the parsed parameters and the batch size
		/// with a new GUID statement id.
		/// </summary>
		public SqlStatementMessage BuildMessage()
		{
			if (string.IsNullOrEmpty(sql))
			{
				return null;
			}

			if (sql.StartsWith(AddingToBatchCommandPrefix))
			{
				return null;
			}

			string prefix = null;

			//hibernate generator query
			Match hiloMatch = hiloStatementPrefix.Match(sql);
			if (hiloMatch.Success)
			{
				sql = sql.Substring(hiloMatch.Length);
				prefix = hiloMatch.Value + " ";
			}

			Parameter[] @params;
			int batchSize;
			PreProcessSql(ref sql, out @params, out batchSize);

			if (string.IsNullOrEmpty(sql))
			{
				return null;
			}

			return new SqlStatementMessage
			{
				RawSql = sql,
				Parameters = @params,
				SessionId = sessionId,
				StackTrace = stackTrace,
				Url = url,
				Prefix = prefix,
				Options = options,
				BatchSize = batchSize,
				StatementId = Guid.NewGuid().ToString(),
				Dialect = this.Dialect,
				StarColor = this.StarColor
			};
		}

		/// <summary>
		/// A 2.0 "Batch command: " text is split into commands only if the prefix occurs again.
		/// With a single occurrence, the prefix is cut and the rest is handled as one statement. A
		/// 2.1 "Batch commands:" block is always split. Non-batch text gets batch size 0.
		/// </summary>
		public void PreProcessSql(ref string sqlString, out Parameter[] statementParameters, out int batchSize)
		{
			if (sqlString.StartsWith(NHibernte20BatchCommandPrefix))
			{
				// Searching from just past the first prefix finds a second "Batch command: ",
				// which means several commands are present.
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
				return;
			}

			if (sqlString.StartsWith(NHibernate21BatchCommandPrefix))
			{
				PreProcessBatchCommand(GetSqlFromBatchCommandNHibernate21, ref sqlString, out statementParameters, out batchSize);
				return;
			}

			ProcessSingleStatement(ref sqlString, out statementParameters);
			batchSize = 0;
		}

		/// <summary>
		/// Runs each command from the splitter through ProcessSingleStatement, suffixes its
		/// parameter names with the command index and joins the commands line by line. batchSize is
		/// the command count, e.g. 3 for three commands.
		/// </summary>
		private void PreProcessBatchCommand(Func<string, IEnumerable<string>> getSqlFromBatchCommand, ref string sqlString, out Parameter[] parameters, out int batchSize)
		{
			var batchCommandIndex = 0;
			var parametersList = new List<Parameter>();
			var commands = new StringBuilder();
			foreach (var command in getSqlFromBatchCommand(sqlString))
			{
				Parameter[] parametersOfCommand;
				var commandSql = command;

				ProcessSingleStatement(ref commandSql, out parametersOfCommand);

				foreach (var param in parametersOfCommand.Reverse())
				{
					// NHibernate 2.1 doesn't escape named parameters when doing batch operations

					var uniqueName = param.Name + "_" + batchCommandIndex; // p1 becomes p1_1

					// A parameter with an empty name keeps its name and SQL, since an empty
					// pattern would match everywhere.
					if (string.IsNullOrEmpty(param.Name) == false)
					{
						// The lookahead stops "@p1" from matching inside "@p10" or an already
						// renamed "@p1_0", so for command 0 "@p1, @p10" becomes "@p1_0, @p10_0".
						commandSql = Regex.Replace(commandSql, Regex.Escape(param.Name) + @"(?![\d\w])", uniqueName);

						param.Name = uniqueName;
					}

				}

				commands.AppendLine(commandSql);

				parametersList.AddRange(parametersOfCommand);

				batchCommandIndex++;
			}

			sqlString = commands.ToString();

			parameters = parametersList.ToArray();

			batchSize = batchCommandIndex;
		}

		/// <summary>
		/// Skips the "Batch commands:" header line and starts a new chunk at each "command N:"
		/// marker, dropping the marker. Lines without a marker stay with the chunk before them, so
		/// multi-line SQL and its parameter line remain together.
		/// </summary>
		private IEnumerable<string> GetSqlFromBatchCommandNHibernate21(string sql)
		{
			using (var reader = new StringReader(sql))
			{
				var sb = new StringBuilder();
				reader.ReadLine();
				string line = reader.ReadLine();
				while (line != null)
				{
					Match match = batchCommandStartForNHibernate21.Match(line);
					if (match.Success)
					{
						if (sb.Length > 0)
							yield return sb.ToString();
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
					yield return sb.ToString();
			}
		}

		public void ProcessSingleStatement(ref string sql, out Parameter[] statementParameters)
		{
			Match paramsMatch = StartOfParametersSection.Match(sql);
			if (paramsMatch.Success == false)
			{
				statementParameters = new Parameter[0];
				return;
			}

			// Skips the ';' and the whitespace after it, so the parameter text starts at the first
			// name.
			int startOfParameters = paramsMatch.Index + paramsMatch.Groups[1].Length;
			
			string parameters = sql.Substring(startOfParameters);
			sql = sql.Substring(0, paramsMatch.Index);
			// Splits only at a comma plus whitespace followed by the next p-number name, so "@p0 =
			// 'a, b', @p1 = 2" gives "@p0 = 'a, b'" and "@p1 = 2".
			string[] paramArray = ParametersSpliter.Split(parameters);
			statementParameters = new Parameter[paramArray.Length];
			int i = 0;
			foreach (string p in paramArray)
			{
				// Tries the form with a trailing "[Type: ...]" first (group 1 name, group 2 value,
				// group 4 type), then the plain "name = value" form, then a bare split on '='.
				Match typeMatch = ParameterSpliterWithType.Match(p);
				string valueAsString;
				string paramName;
				string paramType;
				if (typeMatch.Success)
				{
					paramType = typeMatch.Groups[4].Value;
					paramName = typeMatch.Groups[1].Value;
					valueAsString = typeMatch.Groups[2].Value.Trim();
				}
				else
				{
					paramType = null;
					Match simpleMatch = ParameterSpliter.Match(p);
					if (simpleMatch.Success)
					{
						paramName = simpleMatch.Groups[1].Value;
						valueAsString = simpleMatch.Groups[2].Value.Trim();
					}
					else
					{
						// As a last resort, text before the first '=' is the name and text after
						// the last '=' is the value. With no '=' both are the whole piece.
						var paramterValues = p.Split(new[] { '=' });
						paramName = paramterValues.First().Trim();
						valueAsString = paramterValues.Last().Trim();
					}
				}

				// An empty value, "null" or "NULL" becomes NULL; other casings such as "Null" stay
				// as they are.
				if (valueAsString == string.Empty || 
					(valueAsString.Length == 4 && 
					((valueAsString[0] == 'n' && valueAsString == "null") ||
					(valueAsString[0] == 'N' && valueAsString == "NULL"))))
				{
					valueAsString = "NULL";
				}
				else if (valueAsString.StartsWith("'") && valueAsString.EndsWith("'"))
				{
					valueAsString = valueAsString.Substring(1, valueAsString.Length - 2);
				}

				statementParameters[i] = new Parameter(paramName, valueAsString, paramType, Dialect);

				i += 1;
			}
		}

		/// <summary>
		/// Starts a new chunk at every line beginning with "Batch command: " and drops that prefix.
		/// Lines without it belong to the chunk before them.
		/// </summary>
		private static IEnumerable<string> GetSqlFromBatchCommandNHibernate20(string sql)
		{
			using (var reader = new StringReader(sql))
			{
				var sb = new StringBuilder();
				string line = reader.ReadLine();
				while (line != null)
				{
					if (line.StartsWith(NHibernte20BatchCommandPrefix))
					{
						if (sb.Length > 0)
							yield return sb.ToString();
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
					yield return sb.ToString();
			}
		}
	}
}
