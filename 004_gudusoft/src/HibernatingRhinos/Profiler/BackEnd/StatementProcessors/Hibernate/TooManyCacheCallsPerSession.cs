/*
 * Adds TooManyCachedCalls to each statement attached once the session's cached-statement count
 * reaches the configured maximum. A count equal to the maximum already fires, whatever the
 * statement itself is.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.Messages;
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;

	internal class TooManyCacheCallsPerSession : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (session.CountOfCachedStatements < Configuration.MaxNumberOfCachedStatementsPerSession)
				return;
			statement.AcceptAlert(AlertInformation.TooManyCachedCalls);
		}
	}
}
