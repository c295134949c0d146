/*
 * Splits custom-reporting log messages into a SQL statement, its parameters and timing trailers,
 * then publishes one message for each part found. For example, "select 1\r\n-- Parameters:\r\n--
 * @p0 = [-[5]-] [-[Int32 (0)]-]\r\n-- db time: 3\r\n-- total time: 7\r\n-- row count: 1" yields
 * SQL "select 1\r\n" and parameter @p0 = "5" of type "Int32 (0)". It also yields db time 3, total
 * time 7 and one row. The statement message goes out first, and the row count carries the same
 * StatementId.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.CustomReporting
{
  internal class CustomQueryProcessor : AbstractLoggingEventProcessor
  {
    protected override bool LoggerNameApplies(string logger)
    {
      return logger == "HibernatingRhinos.Profiler.Appender.CustomReporting";
    }

    protected override void OnLoggingEvent(LoggingEvent loggingEvent)
    {
      var dbTimeIndex = loggingEvent.Message.IndexOf("\r\n-- db time:", StringComparison.InvariantCultureIgnoreCase);
      // Without the db time marker, nothing at all is published, not even the SQL.
      if (dbTimeIndex == -1)
        return;
      var sql = loggingEvent.Message.Substring(0, dbTimeIndex);

      var parameters = new Parameter[0];
      // Only the text before the db time marker is searched for parameters.
      var parametersIndex = sql.IndexOf("-- Parameters:\r\n", StringComparison.InvariantCultureIgnoreCase);
      if (parametersIndex != -1)
      {
        parameters = ExtractParameters(sql.Substring(parametersIndex + "-- Parameters:\r\n".Length));
        // Cuts the parameter block off, so RawSql holds only the statement text.
        sql = sql.Substring(0, parametersIndex);
      }
    	// Generated per event; links CountOfRowsInQuery to this statement.
    	var statementId = Guid.NewGuid().ToString();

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
      Match match;
      // These searches run on the whole message. A missing trailer or a number too large for
      // int.TryParse simply skips that message.
      if ((match = DbTimeExtractor.Match(loggingEvent.Message)).Success)
      {
        int dbTime;
        if (int.TryParse(match.Groups[1].Value, out dbTime))
        {
          Publish(new QueryDurationInDatabase
          {
            SessionId = loggingEvent.SessionId,
            Milliseconds = dbTime,
          });
        }
      }
      if ((match = TotalTimeExtractor.Match(loggingEvent.Message)).Success)
      {
        int totalTime;
        if (int.TryParse(match.Groups[1].Value, out totalTime))
        {
          Publish(new QueryDurationInApplication
          {
            SessionId = loggingEvent.SessionId,
            Milliseconds = totalTime,
          });
        }
      }
      if ((match = RowCountExtractor.Match(loggingEvent.Message)).Success)
      {
        int rows;
        if (int.TryParse(match.Groups[1].Value, out rows))
        {
          Publish(new CountOfRowsInQuery
          {
            SessionId = loggingEvent.SessionId,
            StatementId = statementId,
            RowCount = rows,
          });
        }
      }
    }

    #region ExtractParameters

    private static readonly Regex DbTimeExtractor = new Regex(@"-- db time: (\d+)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
    private static readonly Regex TotalTimeExtractor = new Regex(@"-- total time: (\d+)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
    private static readonly Regex RowCountExtractor = new Regex(@"-- row count: (\d+)", RegexOptions.Compiled | RegexOptions.IgnoreCase);
    /// <summary>
    /// Captures the name, then the value between "[-[" and "]-]" non-greedily, with Singleline so
    /// values may span lines. An optional second bracket holds a type such as "Int32 (4)".
    /// </summary>
    private static readonly Regex ParameterExtractor = new Regex(@"-- ([@:?\w_\d]+) = \[-\[(.*?)\]-\]( \[-\[([\d\w]+\s\(-?\d+\))\]-\])?", RegexOptions.Singleline | RegexOptions.Compiled);

    private static Parameter[] ExtractParameters(string parametersAsString)
    {
      // Group 4 is passed as the bare type, without brackets or leading space, and is empty when the
      // type part is absent.
      return (from Match match in ParameterExtractor.Matches(parametersAsString) where match.Success select new Parameter(match.Groups[1].Value, match.Groups[2].Value, match.Groups[4].Value, null)) .ToArray();
    }
    #endregion
  }
}
