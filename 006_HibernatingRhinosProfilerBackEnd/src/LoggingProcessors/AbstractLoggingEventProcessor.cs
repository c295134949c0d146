/*
 * Base for processors that react to logging events. Attach keeps the observer and filters its
 * LoggingEvent stream through the subclass's LoggerNameApplies. It hands each match to
 * OnLoggingEvent under the event's culture when that culture can be set, then restores the
 * thread's previous culture. Publish sends results back through the same observer, so Attach must
 * run first.
 */
using System;
using System.Globalization;
using System.Reactive.Linq;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Listeners;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
	using System.Reactive.Linq;

	public abstract class AbstractLoggingEventProcessor : AbstractMessageProcessor
	{
		private EventsObserver eventsObserver;

		public override void Attach(EventsObserver events)
		{
			eventsObserver = events;

			eventsObserver
				.OfType<LoggingEvent>()
				.Where(loggingEvent =>
					LoggerNameApplies(loggingEvent.Logger)
				)
				.Subscribe(loggingEvent =>
				{
					var originalCulture = TrySetCurrentCulture(loggingEvent);

					OnLoggingEvent(loggingEvent);

					// A null result means the culture was left unchanged (none given, already
					// current, or an invalid name), so there is nothing to restore.
					if (originalCulture != null)
						Thread.CurrentThread.CurrentCulture = originalCulture;
				});
		}

		protected abstract bool LoggerNameApplies(string logger);

		protected abstract void OnLoggingEvent(LoggingEvent loggingEvent);

		protected void Publish(object msg)
		{
			eventsObserver.Publish(msg);
		}

		private static CultureInfo TrySetCurrentCulture(LoggingEvent loggingEvent)
		{
			if (string.IsNullOrEmpty(loggingEvent.Culture))
				return null;
			if (Thread.CurrentThread.CurrentCulture.Name == loggingEvent.Culture)
				return null; //nothing to do, return early

			try
			{
				var originalCulture = Thread.CurrentThread.CurrentCulture;
				Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(loggingEvent.Culture);

				return originalCulture;
			}
			catch
			{
				//do not crash if the culture name is invalid.
			}
			return null;
		}
	}
}
