/*
 * Forwards each ShutdownAndOutputReport message that reaches the events observer to the model
 * builder's notifications, which raise the shutdown-and-output-report notification.
 */
using System;
using System.Reactive.Linq;

using HibernatingRhinos.Profiler.BackEnd.Listeners;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
    internal class ShutdownAndOutputReportProcessor : AbstractMessageProcessor
    {
        public override void Attach(EventsObserver eventsObserver)
        {
            // The message carries no data, so its content is ignored. Only its type triggers the
            // notification, once for each message received.
            eventsObserver.OfType<ShutdownAndOutputReport>().Subscribe(message => ModelBuilder.Notifications.RaiseShutdownAndOutputReport());
        }
    }
}
