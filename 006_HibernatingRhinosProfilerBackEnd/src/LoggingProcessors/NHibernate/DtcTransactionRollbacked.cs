/*
 * Turns NHibernate log lines that report a rolled-back system or DTC transaction into
 * TransactionRollback messages, carrying over the event's session id, stack trace and URL.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    using Messages;
    public class DtcTransactionRollbacked : AbstractLoggingEventProcessor
    {
        #region Overrides of AbstractLoggingEventProcessor

        protected override Boolean LoggerNameApplies(String logger)
        {
            // Both logger names are compared exactly and case-sensitively.
            return logger == "NHibernate.Impl.AbstractSessionImpl" || logger == "NHibernate.Transaction.ITransactionFactory";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // Each message text must match one of the two strings exactly, including case. Any
            // other message from these loggers publishes nothing.
            if (loggingEvent.Message != "Rolled back system transaction" &&
                loggingEvent.Message != "rolled back DTC transaction")
                return;

            Publish(new Messages.TransactionRollback
            {
                SessionId = loggingEvent.SessionId, 
                StackTrace = loggingEvent.StackTrace,
                Url = loggingEvent.Url
            });
        }

        #endregion
    }
}
