/*
 * Detects SELECT N+1 patterns spread across several sessions on the same "ASP.Net/" thread. For
 * each select in the closing session, it counts how often the same raw SQL appears in the sessions
 * on that thread. It alerts once that count reaches the configured repeat limit.
 */
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.BackEnd.SessionProcessors
{
	public class SelectNPlusOneAcrossRequestProcessor : AbstractSessionProcessor
	{
		private const string mySqlSelectLastIdentity = "SELECT LAST_INSERT_ID()";
		/// <summary>
		/// Matches Oracle sequence fetches such as "seq.nextval from dual" in any case; spaces in
		/// the pattern are ignored, so the \s+ parts alone require whitespace between words.
		/// </summary>
		private static readonly Regex OracleSequenceNextVal = new Regex(@"\.nextval \s+ from \s+ dual",
		    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);

        public override void OnSessionClosed(Session session)
		{
            if (session.Id.ThreadId.StartsWith("ASP.Net/") == false)
                return;

            var sessionsOnSameThread = GetSessionsOnSameThread(session);
            if (sessionsOnSameThread.Length <= 1)
				return;

			foreach (var statement in session.Statements)
			{
				// Non-selects, the exact MySQL last-insert-id text and Oracle sequence fetches are
				// skipped, so these id lookups are never reported.
				if (statement.IsSelectStatement == false	||
					statement.RawSql == mySqlSelectLastIdentity ||
                    SelectNPlusOneAcrossRequestProcessor.OracleSequenceNextVal.IsMatch(statement.RawSql) ) continue;

				// Counts exact raw SQL matches per session; for example, 4 in one session and 3 in
				// another give 7.
				var count = sessionsOnSameThread.Sum(x => x.GetCountOfStatementsByRawSql(statement.RawSql));
				// The limit is inclusive, so a count equal to it alerts.
				if (count >= Configuration.MaxRepeatedStatementsForSelectNPlusOne)
					statement.AcceptAlert(AlertInformation.SelectNPlusOneInTheSameRequest);
			}
		}
	}
}
