/*
 * Message bus contract: start it, publish objects, subscribe or unsubscribe processors per message
 * type, and block until queued messages drain, optionally with cancellation; it also exposes a
 * Disposed event.
 */
using System;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface IBus : IDisposable
	{
		void Start();
		int WaitingMessages { get; }
		event Action Disposed;
	    void Publish(object msg);
		void Subscribe<T>(IMessageProcessor processor);
		void Unsubscribe<T>(IMessageProcessor processor);
		void WaitForAllMessages();
		void WaitForAllMessages(CancellationToken cancellationToken);
		bool StopProcessingEvents { get; set; }
	}
}
