/*
 * Raises SuperfluousManyToOneUpdate for an UPDATE that sets one column through a single-column
 * WHERE. It fires when any statement in the session has a line that inserts into the same table
 * and names that column.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	using System;
	using System.Text.RegularExpressions;
	using HibernatingRhinos.Profiler.BackEnd.Messages;
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

	internal class DetectFaultyInverseIsFalse : AbstractStatementProcessor
	{
		private static readonly Regex UpdateStatementForSingleColumnById =
			new Regex(@"UPDATE \s+ ([_\w\d]+) \s+ 
                SET \s+ ([_\w\d]+) \s* = \s* (.p[\d_]+|\?) \s+ 
                WHERE \s+ ([_\w\d]+) \s* = \s* (.p[\d_]+|\?)",
				RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			var match = UpdateStatementForSingleColumnById.Match(statement.RawSql);

			if (!match.Success)
			{
				return;
			}

			var tableToUpdate = match.Groups[1].Value;
			var columnName = match.Groups[2].Value;

			var insertPart = "insert into " + tableToUpdate;
			foreach (var sessionStatement in session.Statements)
			{
				foreach (var line in sessionStatement.RawSql.Split('\n'))
				{
					// The insert must begin the line. AcceptAlert is called for every matching
					// line, with no early exit.
					if (line.StartsWith(insertPart, StringComparison.InvariantCultureIgnoreCase) && ContainsColumn(line, columnName))
					{
						statement.AcceptAlert(AlertInformation.SuperfluousManyToOneUpdate);
					}
				}
			}
		}

		/// <summary>
		/// Only the first case-sensitive occurrence of the column is examined, and it must follow a
		/// space, '(' or ',' rather than start the line.
		/// </summary>
		private static bool ContainsColumn(string line, string column)
		{
			var indexOf = line.IndexOf(column, StringComparison.Ordinal);
			if(indexOf < 1)
				return false;
			if (line[indexOf - 1] != ' ' && line[indexOf - 1] != '(' && line[indexOf - 1] != ',')
				return false;
			var idx = indexOf + column.Length;
			if(idx+1 >= line.Length)
				return false;
			
			return line[idx + 1] == ',' || line[idx + 1] == ' ' || line[idx + 1] == ')';
		}
	}
}
