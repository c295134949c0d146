// AbstractMessageProcessor as in 004 LoggingProcessors/AbstractLoggingEventProcessor.cs (the only copy of the reactive
// base); that file stays out of the build because its AbstractLoggingEventProcessor repeats 006's.
using HibernatingRhinos.Profiler.BackEnd.Listeners;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
	using ModelBuilding;

	public abstract class AbstractMessageProcessor
	{
		public ReactiveModelBuilder ModelBuilder { get; set; }
		public abstract void Attach(EventsObserver eventsObserver);
	}
}
