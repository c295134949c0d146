/*
 * Reuses the inherited rollback handling for all three Hibernate transaction loggers, JDBC, CMT
 * and JTA, so a rollback logged by any of them is reported.
 */
using HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.Hibernate
{
	public class JavaTransactionRollbackedProcessor : TransactionRollbackedProcessor
	{
		protected override bool LoggerNameApplies(string logger)
		{
			return logger == "org.hibernate.transaction.JDBCTransaction" ||
				   logger == "org.hibernate.transaction.CMTTransaction" ||
				   logger == "org.hibernate.transaction.JTATransaction";
		}
	}
}
