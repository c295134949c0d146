/*
 * Adds the too-many-cached-calls alert to each statement attached once the session's
 * cached-statement count reaches the configured maximum; below that count nothing is added.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	public class TooManyCacheCallsPerSession : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (session.CountOfCachedStatements < Configuration.MaxNumberOfCachedStatementsPerSession)
				return;

			statement.AcceptAlert(AlertInformation.TooManyCachedCalls);
		}
	}
}
