/*
 * Rebuilds a logged Lucene query execution as a SqlStatementMessage so it can be listed with SQL
 * statements. The regex yields the index list, the query text and the max rows, from which a
 * readable text is assembled. The message is flagged so no SQL parsing is tried.
 */
using System.Text;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate.Search
{
	public class LuceneQueryExtractor : AbstractLoggingEventProcessor
	{
		private static readonly Regex LuceneQuery = new Regex("Execute lucene query \\[(.*)\\]: (.*)\\. Max rows: (-?\\d+), First result: (-?\\d+)", RegexOptions.Compiled);

		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "NHibernate.Search.Query.FullTextQueryImpl";
		}

		protected override void OnLoggingEvent(LoggingEvent loggingEvent)
		{
			var match = LuceneQuery.Match(loggingEvent.Message);
			if (match.Success == false)
				return;

			// The index list is pipe-separated and empty entries are dropped, so "A||B" is shown
			// as "A,B".
			var indexesInvolved = match.Groups[1].Value.Split(new[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);

			var query = match.Groups[2].Value;

			var sqlStatmentText = new StringBuilder("Lucene Query: ");

			var maxRows = match.Groups[3].Value;

			int rows;
			// Only a positive max rows adds a Top prefix, so -1 or 0 leaves just "Lucene Query: "
			// followed by the query.
			if (int.TryParse(maxRows, out rows) && rows > 0)
				sqlStatmentText.Append("Top [").Append(rows).Append("] ");

			sqlStatmentText
				.AppendLine(query)
				.Append("For: ")
				.Append(string.Join(",", indexesInvolved));

			Publish(new SqlStatementMessage
			{
				RawSql = sqlStatmentText.ToString(),
				Parameters = new Parameter[0],
				SessionId = loggingEvent.SessionId,
				StackTrace = loggingEvent.StackTrace,
				Url = loggingEvent.Url,
				Options = SqlStatementOptions.DoNotTryToParseStatement | SqlStatementOptions.LuceneQuery,
				BatchSize = 1,
				StatementId = System.Guid.NewGuid().ToString(),
				Dialect = loggingEvent.DbDialect,
				StarColor = loggingEvent.StarColor
			});
		}
	}
}
