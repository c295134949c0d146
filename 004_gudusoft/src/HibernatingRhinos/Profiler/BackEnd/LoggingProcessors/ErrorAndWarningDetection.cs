/*
 * Reports every logging event at Warn or above, from any logger, as an ErrorDetected message
 * carrying the level name and exception text.
 */
using HibernatingRhinos.Profiler.BackEnd.Messages;
using log4net.Core;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
  internal class ErrorAndWarningDetection : AbstractLoggingEventProcessor
  {
    protected override bool LoggerNameApplies(string logger)
    {
      return true;
    }

    protected override void OnLoggingEvent(LoggingEvent loggingEvent)
    {
      // Off sorts above every real level in log4net, so it must be excluded explicitly.
      if (loggingEvent.Level < Level.Warn || loggingEvent.Level == Level.Off) //ignore levels below warn and off
        return;

      Publish(new ErrorDetected
      {
        SessionId = loggingEvent.SessionId, 
        Message = loggingEvent.Message, 
        Severity = loggingEvent.Level.DisplayName, 
        StackTrace = loggingEvent.StackTrace, 
        Url = loggingEvent.Url, 
        ExceptionString = loggingEvent.Exception,
      });
    }
  }
}
