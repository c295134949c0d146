/*
 * Forwards each ShutdownAndOutputReport message to the bridge's RaiseShutdownAndOutputReport. The
 * message's content is never read.
 */
using System;
using System.Reactive.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
    using Messages;
    public class ShutdownAndOutputReportProcessor : AbstractMessageProcessor
    {
        #region Overrides of AbstractMessageProcessor

        public override void Attach(Listeners.EventsObserver eventsObserver)
        {
            eventsObserver
                .OfType<ShutdownAndOutputReport>()
                .Subscribe(message =>
                {
                    ModelBuilder.Bridge.RaiseShutdownAndOutputReport();
                });
        }

        #endregion
    }
}
