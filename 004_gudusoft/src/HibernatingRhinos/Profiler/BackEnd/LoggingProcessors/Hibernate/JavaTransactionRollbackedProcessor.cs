/*
 * Uses the inherited TransactionRollbackedProcessor handling for the JDBCTransaction,
 * CMTTransaction and JTATransaction loggers, the same three that JavaTransactionBeganProcessor
 * accepts.
 */
namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;
	using HibernatingRhinos.Profiler.BackEnd.Messages;

	internal class JavaTransactionRollbackedProcessor : TransactionRollbackedProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.transaction.JDBCTransaction" ||
				logger == "org.hibernate.transaction.CMTTransaction" ||
				logger == "org.hibernate.transaction.JTATransaction";
		}
	}
}
