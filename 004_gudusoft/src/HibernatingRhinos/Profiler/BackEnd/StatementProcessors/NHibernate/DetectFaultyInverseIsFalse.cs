/*
 * Flags an UPDATE that sets a single column and filters by a single WHERE condition when an INSERT
 * into the same table in the session already lists that column. The regex pulls the table and
 * column names from the new statement. Then every line of every session statement is scanned for
 * an "insert into <table>" prefix, and ContainsColumn checks that line for the column.
 */
using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	using ModelBuilding;

	internal class DetectFaultyInverseIsFalse : AbstractStatementProcessor
	{
		private static readonly Regex UpdateStatementForSingleColumnById = new Regex(@"UPDATE \s+ ([_\w\d]+) \s+ 
				SET \s+ ([_\w\d]+) \s* = \s* (.p[\d_]+|\?) \s+ 
				WHERE \s+ ([_\w\d]+) \s* = \s* (.p[\d_]+|\?)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			var match = UpdateStatementForSingleColumnById.Match(statement.RawSql);

			if (match.Success == false)
				return;
			var table = match.Groups[1].Value;
			var column = match.Groups[2].Value;

			// The INSERT line must use a single space and the exact table text captured from the
			// UPDATE. Only the prefix comparison ignores case.
			var insertPrefix = "insert into " + table;
			foreach (var sessionStatement in session.Statements)
			{
				var sql = sessionStatement.RawSql;
				var lines = sql.Split('\n');

				foreach (var line in lines)
				{
					if (line.StartsWith(insertPrefix, System.StringComparison.InvariantCultureIgnoreCase) &&
						ContainsColumn(line, column))
					{
						// An alert is accepted for every matching line, so several matching INSERT
						// lines call AcceptAlert several times.
						statement.AcceptAlert(AlertInformation.SuperfluousManyToOneUpdate);
					}
				}
			}
		}

		private static bool ContainsColumn(string line, string column)
		{
			// Only the first occurrence is examined, using a culture-sensitive, case-sensitive
			// search. index < 1 also rejects a name at the very start of the line, since there is
			// no character before it to check.
			var index = line.IndexOf(column);
			if (index < 1)
				return false;

			var ch = line[index - 1];
			if (ch != ' ' &&
				ch != '(' &&
				ch != ',')
				return false;

			var endIndex = index + column.Length;
			if (endIndex + 1 >= line.Length)
				return false;
			// The character checked sits one past the character right after the name. In "(Col,
			// X)" it is the space after the comma.
			ch = line[endIndex + 1];
			return ch == ',' || ch == ' ' || ch == ')';
		}
	}
}
