/*
 * Raises a SELECT N+1 alert when the same select text has been seen in the session more times than
 * the configured maximum.
 */
using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using ModelBuilding;

	internal class SelectNPlusOneProcessor : AbstractStatementProcessor
	{
		private const string MySqlSelectLastIdentity = "SELECT LAST_INSERT_ID()";
		 
		/// <summary>
		/// Matches ".nextval", whitespace, "from", whitespace and "dual" anywhere in the SQL, in
		/// any case.
		/// </summary>
		private readonly Regex oracleSequenceNextVal = new Regex(@"\.nextval \s+ from \s+ dual", 
			RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.IsSelectStatement == false)
				return;
			// The comparison is exact and case-sensitive, so the same query with different spacing
			// or case is not exempted.
			if (statement.RawSql == MySqlSelectLastIdentity)
				return;// select last_insert_id() in mysql, that is a SELECT N+1 false positive
			if (oracleSequenceNextVal.IsMatch(statement.RawSql))
				return; // using sequence in oracle, SELECT N+1 false positive
			// The test is strictly greater than: with a limit of 5, a count of 5 passes and a
			// count of 6 alerts.
			if (session.GetCountOfStatementsByRawSql(statement.RawSql) <= Configuration.MaxRepeatedStatementsForSelectNPlusOne)
				return;

			statement.AcceptAlert(AlertInformation.SelectNPlusOne);
		}
	}
}
