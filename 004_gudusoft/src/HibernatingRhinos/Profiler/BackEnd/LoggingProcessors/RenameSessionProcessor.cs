/*
 * Publishes a RenameSession message for each event from the session-rename logger. The whole
 * message text becomes the new name.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
  internal class RenameSessionProcessor : AbstractLoggingEventProcessor
  {
    protected override bool LoggerNameApplies(string logger)
    {
      return logger == "HibernatingRhinos.Profiler.Session.Rename";
    }

    protected override void OnLoggingEvent(LoggingEvent loggingEvent)
    {
      Publish(new RenameSession
      {
        SessionId = loggingEvent.SessionId,
        Name = loggingEvent.Message
      });
    }
  }
}
