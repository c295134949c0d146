using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.LLBLGen
{
	public class TooManyJoinsStatementProcessor : AbstractStatementProcessor
	{
		/// <summary>
		/// Called after statement was attached to a session.
		/// </summary>
		/// <param name="sessionInformation">The session.</param>
		/// <param name="statement">The statement.</param>
		public override void AfterAttachingToSession(SessionInformation sessionInformation, SqlStatement statement)
		{
			// Split() breaks on whitespace only, so "JOIN" or "APPLY" next to a parenthesis or
			// newline-free punctuation isn't counted; the alert fires only when the count exceeds
			// the configured maximum.
			if (statement.RawSql.Split().Count(x => "join".Equals(x, System.StringComparison.InvariantCultureIgnoreCase) || "apply".Equals(x, System.StringComparison.InvariantCultureIgnoreCase)) > configuration.MaxNumberOfJoinsPerStatement)
			{
				statement.AcceptAlert(AlertInformation.TooManyJoins);
			}
		}
	}
}
