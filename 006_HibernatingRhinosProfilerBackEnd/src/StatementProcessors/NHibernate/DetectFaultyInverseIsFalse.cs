using System;
using System.Text.RegularExpressions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	/// <summary>
	/// This class is detecting one specific scenario where:
	/// 1. there is an UPDATE to a single column based on id
	/// 2. The UPDATE is updating a column that was just inserted in the same session
	/// 
	/// This means that the caller wants the value to be persisted, but that NHibernate
	/// isn't doing it because it thinks that it is being persisted on the other side.
	/// This is a faulty usage of Inverse=true, and should be replaced with Not.Insert/Not.Update for the property.
	/// </summary>
	public class DetectFaultyInverseIsFalse : AbstractStatementProcessor
	{
		private static readonly Regex UpdateStatementForSingleColumnById = new Regex(@"UPDATE \s+ ([_\w\d]+) \s+ 
				SET \s+ ([_\w\d]+) \s* = \s* (.p[\d_]+|\?) \s+ 
				WHERE \s+ ([_\w\d]+) \s* = \s* (.p[\d_]+|\?)",
			RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
		
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			var match = UpdateStatementForSingleColumnById.Match(statement.RawSql);
			if (match.Success == false)
				return;
			var table = match.Groups[1].Value;
			var column = match.Groups[2].Value;
			var insertTo = "insert into " + table;
			// There is no break, so the alert is accepted once for every matching insert line in
			// the session.
			foreach (var sessionStatement in session.Statements)
			{
				// Each line is tested on its own, and an INSERT counts only when it starts the
				// line.
				var lines = sessionStatement.RawSql.Split('\n');
				foreach (var line in lines)
				{
					if (line.StartsWith(insertTo, StringComparison.InvariantCultureIgnoreCase) && ContainsColumn(line, column))
					{
						statement.AcceptAlert(AlertInformation.SuperfluousManyToOneUpdate);
					}
				}
			}
		}

		private static bool ContainsColumn(string line, string column)
		{
			// Only the first occurrence is tested; index 0 is rejected because a delimiter must
			// come before the name.
			var columnIndex = line.IndexOf(column);
			if (columnIndex < 1)
				return false;
			if (line[columnIndex - 1] != ' ' && line[columnIndex - 1] != '(' && line[columnIndex - 1] != ',')
				return false;

			var realEndOfColumn = columnIndex + column.Length;
			if (realEndOfColumn + 1 >= line.Length)
				return false;

			if (line[realEndOfColumn + 1] != ',' && line[realEndOfColumn + 1] != ' ' && line[realEndOfColumn + 1] != ')')
				return false;

			return true;
		}
	}

}
