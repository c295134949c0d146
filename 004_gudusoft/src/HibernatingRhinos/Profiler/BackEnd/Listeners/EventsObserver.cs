using System;
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using System.Threading;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using log4net;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners
{
	/// <summary>
	/// Fans published items out to all subscribers. It also counts in-flight publishes and the last
	/// publish time for WaitForAllMessages.
	/// </summary>
	public class EventsObserver : IObservable<object>, IDisposable
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof(EventsObserver));
		private readonly ConcurrentDictionary<IObserver<object>, object> observers = new ConcurrentDictionary<IObserver<object>, object>();
		private long lastTicks = 0;
		private int currentlyProcessing = 0;

		public IDisposable Subscribe(IObserver<object> observer)
		{
			observers.TryAdd(observer, null);
			return Disposable.Create(() =>
			{
				object _;
				observers.TryRemove(observer, out _);
			});
		}

		public void Publish(LoggingEventMessage message)
		{
			var @event = new LoggingEvent
			{
				Message = message.Message,
				Logger = message.Logger,
				SessionId = new SessionIdHolder
				{
					Timestamp = message.Date,
					SessionId = message.SessionId,
					ThreadId = message.ThreadId
				},
				StackTrace = message.StackTrace,
				Url = message.Url,
				Level = ProtocolBuffersMessageStreamPublisher.FindLevel(message.Level),
				ThreadContext = message.ThreadContext,
				Exception = message.Exception == null ? null : message.Exception.ToString(),
				DbDialect = message.DbDialect,
				Culture = message.Culture,
			};
			Publish(@event);
		}

		private volatile bool pause;

		public void Publish(object item)
		{
			// Items published while paused are dropped, not queued.
			if (pause)
				return;
			try
			{
				Interlocked.Increment(ref currentlyProcessing);
				foreach (var observer in observers)
				{
					try
					{
						observer.Key.OnNext(item);
					}
					catch (Exception ex)
					{
						var errMsg = "Error when processing messages: " + Environment.NewLine + ex;
						Log.Fatal(errMsg);
						// An observer failure stops delivery to the remaining observers and
						// propagates to the publisher.
						throw;
					}
				}
			}
			finally
			{
				// Runs even on failure, so the in-flight count cannot stay raised.
				Interlocked.Exchange(ref lastTicks, DateTime.UtcNow.Ticks);
				Interlocked.Decrement(ref currentlyProcessing);
			}
		}

		public void Dispose()
		{
			foreach (var observer in observers)
			{
				// Disposes each subscriber that implements IDisposable; the using on a null value
				// is a no-op.
				using (observer.Key as IDisposable)
				using (observer.Value as IDisposable)
				{
				}
			}
		}

		/// <summary>
		/// This wait until there are no items being processed 
		/// </summary>
		/// <remarks>
		/// The way we check that we have completed processing is not perfect.
		/// It is possible to still have items being processed (but not marked by the incrementation and decremention).
		/// In order to avoid that problem, we also wait until nothing was published for a short while.
		/// </remarks>
		public void WaitForAllMessages(Bridge.CancellationToken cancellationToken = null)
		{
			// this wait is here to give a chance the messages
			// to get processed,
			while (true)
			{
				if (cancellationToken != null && cancellationToken.IsCancelled)
				{
					return;
				}
				Thread.Sleep(100);
				// This returns only after a 100 ms poll finds nothing in flight and no publish
				// within the last 250 ms, so it takes at least 100 ms.
				if (currentlyProcessing > 0)
				{
					continue;
				}
				var then = new DateTime(lastTicks);
				if ((DateTime.UtcNow - then).TotalMilliseconds < 250) // give it some time to do work
				{
					continue; // we might have gotten a streak of new events, need to sleep and wait
				} 
				break;
			}
		}

		public void Resume()
		{
			pause = false;
		}

		public void Pause()
		{
			pause = true;
		}
	}
}
