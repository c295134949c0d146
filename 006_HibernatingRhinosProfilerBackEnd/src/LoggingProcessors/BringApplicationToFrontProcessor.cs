/*
 * Forwards every BringApplicationToFront message from the observer to the model builder's bridge,
 * passing only the message's context file; the processor keeps no state of its own.
 */
using System;
using System.Reactive.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Listeners;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
	using System.Reactive.Linq;

	public class BringApplicationToFrontProcessor : AbstractMessageProcessor
	{
		public override void Attach(EventsObserver eventsObserver)
		{
			eventsObserver
				.OfType<BringApplicationToFront>()
				.Subscribe(message =>
				{
					ModelBuilder.Bridge.RaiseBringApplicationToFront(message.ContextFile);
				});
		}
	}
}
