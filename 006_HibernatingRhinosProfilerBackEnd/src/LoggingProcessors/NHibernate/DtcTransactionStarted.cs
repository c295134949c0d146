/*
 * Detects NHibernate log lines saying a session enlisted into a system or DTC transaction, and
 * publishes TransactionBegan. The isolation level is taken from the text after whichever prefix
 * matched, and IsDtcTransaction is set for both kinds.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.NHibernate
{
    using Messages;
    public class DtcTransactionStarted : AbstractLoggingEventProcessor
    {
        #region Overrides of AbstractLoggingEventProcessor

        protected override Boolean LoggerNameApplies(String logger)
        {
            return logger == "NHibernate.Impl.AbstractSessionImpl" ||
                   logger == "NHibernate.Transaction.ITransactionFactory";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            const String sysTransactionMsg = "Enlisted into system transaction: ";
            const String dtcTransactionMsg = "enlisted into DTC transaction: ";

            // The start index is the length of the matched prefix, so the rest of the message
            // becomes the isolation level. For example, "enlisted into DTC transaction:
            // Serializable" yields "Serializable". A message with neither prefix is ignored.
            Int32 isolationLevelStart;
            if (loggingEvent.Message.StartsWith(sysTransactionMsg))
                isolationLevelStart = sysTransactionMsg.Length;
            else if (loggingEvent.Message.StartsWith(dtcTransactionMsg))
                isolationLevelStart = dtcTransactionMsg.Length;
            else
                return;

            Publish(new Messages.TransactionBegan
            {
                SessionId = loggingEvent.SessionId,
                IsolationLevel = loggingEvent.Message.Substring(isolationLevelStart),
                StackTrace = loggingEvent.StackTrace,
                IsDtcTransaction = true,
                Url = loggingEvent.Url
            });
        }

        #endregion
    }
}
