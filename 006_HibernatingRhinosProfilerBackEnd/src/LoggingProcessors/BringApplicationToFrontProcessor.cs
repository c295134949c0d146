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
					// A null file info is passed when the message has no context file.
					OpenFileInfo fileInfo = null;
					if (string.IsNullOrEmpty(message.ContextFile) == false)
						fileInfo = new OpenFileInfo { FileName = message.ContextFile };

					ModelBuilder.Notifications.RaiseBringApplicationToFront(fileInfo);
				});
		}
	}
}
