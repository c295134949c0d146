using gudusoft.gsqlparser.pp.para;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd
{
	/// <summary>
	/// Turns a logged SQL statement into the model's statement: the stack trace cleared of
	/// infrastructure frames, the ignored alerts looked up, and the SQL formatted, summarized and
	/// analysed (tables, nesting, WHERE clauses) for the statement processors.
	/// </summary>
	public class SqlStatementProcessor
	{
		/// <summary>
		/// The pretty printer's options, shared by every statement.
		/// </summary>
		public static GFmtOpt FormattingOption = GFmtOptFactory.newInstance();

		private readonly SqlStatementMessage message;
		private readonly ProfilerConfiguration configuration;

		public SqlStatementProcessor(SqlStatementMessage message, ProfilerConfiguration configuration)
		{
			this.message = message;
			this.configuration = configuration;
		}

		/// <summary>
		/// Statements marked DoNotTryToParseStatement (Lucene and Cosmos requests) keep their raw
		/// text as formatted SQL and get no tables or analysis.
		/// </summary>
		public Statement ProcessSql()
		{
			var statement = new Statement
			{
				Id = message.StatementId,
				SessionId = message.SessionId,
				RawSql = message.RawSql,
				Parameters = message.Parameters,
				Url = message.Url,
				Prefix = message.Prefix,
				Options = message.Options,
				StarColor = message.StarColor,
				StackTrace = new StackTraceProcessor(configuration).ProcessStackTrace(message.StackTrace),
				UnfilteredStackTrace = message.StackTrace,
				IgnoredAlertsTitles = configuration.FindIgnoredAlerts(message.RawSql, message.StackTrace),
				Tables = new string[0]
			};

			if (message.Options.Is(SqlStatementOptions.DoNotTryToParseStatement))
			{
				statement.FormattedSql = message.RawSql;
				statement.ShortSql = message.RawSql.First50Characters();
				return statement;
			}

			var result = new SqlProcessor(message.RawSql, message.Dialect).ProcessSql();
			statement.FormattedSql = result.Sql;
			statement.ShortSql = result.ShortSql;
			statement.Errors = result.Errors;
			statement.Tables = result.Tables;
			statement.StatementsAnalysis = result.StatementsAnalysis;
			return statement;
		}
	}
}
