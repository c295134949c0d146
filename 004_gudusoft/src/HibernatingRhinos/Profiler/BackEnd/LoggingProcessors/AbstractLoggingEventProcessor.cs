/*
 * Turns logging events from the shared events observer into higher-level messages. Each subclass
 * picks the logger names it accepts and handles matching events, publishing its results back
 * through the same observer. Attach must run before Publish, because Publish uses the observer
 * stored there. While a handler runs, the thread culture is switched to the event's culture and
 * restored afterwards.
 */
using System;
using System.Globalization;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Listeners;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
	using ModelBuilding;

	public abstract class AbstractMessageProcessor
	{
		public ReactiveModelBuilder ModelBuilder { get; set; }
		public abstract void Attach(EventsObserver eventsObserver);
	}


	internal abstract class AbstractLoggingEventProcessor : AbstractMessageProcessor
  {
    /// <summary>
    /// Set by Attach; Publish depends on it.
    /// </summary>
    private EventsObserver eventsObserver;

    protected abstract bool LoggerNameApplies(string logger);
    protected abstract void OnLoggingEvent(LoggingEvent loggingEvent);
    public override void Attach(EventsObserver events)
    {
      eventsObserver = events;

      // Filtering by logger name happens before the culture switch, so events from loggers the
      // subclass does not accept never change the thread culture.
      eventsObserver.OfType<LoggingEvent>()
        .Where(loggingEvent => LoggerNameApplies(loggingEvent.Logger))
				.Subscribe(loggingEvent =>
        {
          var oldCurrentCulture = TrySetCurrentCulture(loggingEvent);
          OnLoggingEvent(loggingEvent);
          // A null result means the culture was not changed, so there is nothing to restore.
          if (oldCurrentCulture != null)
            Thread.CurrentThread.CurrentCulture = oldCurrentCulture;
        });
    }

    protected void Publish(object msg)
    {
      eventsObserver.Publish(msg);
    }
    /// <summary>
    /// Returns the previous culture only when it actually switched. It returns null when the event
    /// has no culture, when the thread already uses it, or when the name cannot be resolved.
    /// </summary>
    private static CultureInfo TrySetCurrentCulture(LoggingEvent loggingEvent)
    {
      if (string.IsNullOrEmpty(loggingEvent.Culture))
        return null;
      if (Thread.CurrentThread.CurrentCulture.Name == loggingEvent.Culture)
        return null;
      try
      {
        var oldCurrentCulture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(loggingEvent.Culture);
        return oldCurrentCulture;
      }
      catch // We don't mind if this fails, if someone put Hebrew culture we still want to show the rest of the data
      {}
      return null;
    }
  }
}
