/*
 * Flags an UPDATE that sets a single column by id when the same session has an insert into that
 * table whose line already names that column, by attaching the superfluous many-to-one update
 * alert to the update.
 */
using System;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	public class DetectFaultyInverseIsFalse : AbstractStatementProcessor
	{
		private static readonly Regex UpdateStatementForSingleColumnById =
			new Regex(@"UPDATE \s+ ([_\w\d]+) \s+
                SET \s+ ([_\w\d]+) \s* = \s* (.p[\d_]+|\?) \s+ 
                WHERE \s+ ([_\w\d]+) \s* = \s* (.p[\d_]+|\?)",
				RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			var updateMatch = UpdateStatementForSingleColumnById.Match(statement.RawSql);
			if (updateMatch.Success == false)
				return;
			var tableName = updateMatch.Groups[1].Value;
			var columnName = updateMatch.Groups[2].Value;

			var insertPart = "insert into " +
			                 tableName;
			foreach (var stmt in session.Statements)
			{
				// Each statement's SQL is checked line by line, and only lines starting with
				// "insert into <table>", ignoring case, are considered.
				var lines = stmt.RawSql.Split('\n');
				foreach (var line in lines)
				{
					if (line.StartsWith(insertPart, StringComparison.InvariantCultureIgnoreCase) == false)
						continue;

					if (ContainsColumn(line, columnName))
					{
						statement.AcceptAlert(AlertInformation.SuperfluousManyToOneUpdate);
					}
				}
			}
		}

		/// <summary>
		/// Looks only at the first case-sensitive occurrence, which must be preceded by a space,
		/// '(' or ','. The test then reads the second character after the name: in "insert into T
		/// (A, Col, B)", the name "Col" is followed by ',' and then ' ', so the result is true.
		/// </summary>
		private static bool ContainsColumn(string line, string column)
		{
			int pos = line.IndexOf(column, StringComparison.Ordinal);
			if (pos < 1)
				return false;
			if (line[pos - 1] != ' ' && line[pos - 1] != '(' && line[pos - 1] != ',')
				return false;
			int index = pos + column.Length;
			if (index + 1 >= line.Length)
				return false;
			return line[index + 1] == ',' || line[index + 1] == ' ' || line[index + 1] == ')';
		}
	}
}
