/*
 * Runs an in-process publish/subscribe bus. Publish puts messages into a blocking mailbox, and one
 * background thread started by Start drains it. For each message it finds the processors
 * registered for the message's runtime type, or for the nearest base class that has any, and calls
 * each of them. Subscriptions sit in a dictionary guarded by a reader-writer lock. A counter of
 * dequeued but unfinished messages lets WaitingMessages and WaitForAllMessages tell when the bus
 * is idle. Dispose clears ContinueDispatching and enqueues a StopWorking message to end the
 * dispatch loop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Rhino.Commons;
using CancellationToken = HibernatingRhinos.Profiler.BackEnd.Bridge.CancellationToken;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public class DefaultBus : IBus
	{
		/// <summary>
		/// Keyed by the exact type given to Subscribe; DispatchMessage walks up base classes to
		/// find an entry.
		/// </summary>
		private readonly Dictionary<Type, ImutableList<IMessageProcessor>> subscriptions =
			new Dictionary<Type, ImutableList<IMessageProcessor>>();
		private Thread thread;
		private readonly ThreadSafeQueue mailBox = new ThreadSafeQueue();
		/// <summary>
		/// Incremented under the mailbox lock as a message leaves the queue and decremented after
		/// its dispatch, so a dequeued message is counted here from the moment it leaves the queue
		/// until it is handled.
		/// </summary>
		private int currentlyProcessingMessages;
		private readonly ReaderWriterLockSlim rwLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
		private volatile bool stopProcessingEvents;

		public void Start()
		{
			ContinueDispatching = true;
			// A background thread does not keep the process alive on exit.
			thread = new Thread(Dispatch) { IsBackground = true };
			thread.Start();
		}

		private Action DisposedAction = () => { };

		public event Action Disposed
		{
			add
			{
				Action comparand, previousValue;
				// If another thread changed the delegate between the read and the exchange,
				// CompareExchange returns that other value and the loop retries with it.
				do
				{
					comparand = DisposedAction;
					Action updated = (Action)Delegate.Combine(comparand, value);
					previousValue = Interlocked.CompareExchange(ref DisposedAction, updated, comparand);
				} while (previousValue != comparand);
			}

			remove
			{
				Action comparand, previousValue;
				do
				{
					comparand = DisposedAction;
					Action updated = (Action)Delegate.Remove(comparand, value);
					previousValue = Interlocked.CompareExchange(ref DisposedAction, updated, comparand);
				} while (previousValue != comparand);
			}
		}

		public void WaitForAllMessages()
		{
			WaitForAllMessages(new CancellationToken());
		}

		public void WaitForAllMessages(CancellationToken cancellationToken)
		{
			int lastHitEmpty = 0;
			// Returns only after five consecutive passes found nothing queued or processing, each
			// followed by 100 ms, so about half a second of quiet; any pass that had to wait
			// resets the count to zero.
			while (lastHitEmpty < 5)
			{
				if (WaitForAllMessagesInMemoryQueueOrProcessing(cancellationToken))
					lastHitEmpty = 0;
				else
					lastHitEmpty += 1;
				if (cancellationToken.IsCancelled)
					break;
				// drain time
				Thread.Sleep(100);
			}
		}

		private bool WaitForAllMessagesInMemoryQueueOrProcessing(CancellationToken cancellationToken)
		{
			bool waited = false;
			while (!mailBox.IsEmpty || Thread.VolatileRead(ref currentlyProcessingMessages) > 0)
			{
				if (cancellationToken.IsCancelled)
				{
					// On cancellation the queued messages are discarded, not processed.
					mailBox.Clear();
					return waited;
				}
				waited = true;
				cancellationToken.SetWaitingMessages(WaitingMessages);
				Thread.Sleep(100);
			}
			return waited;
		}

		public int WaitingMessages
		{
			get { return mailBox.Count + Thread.VolatileRead(ref currentlyProcessingMessages); }
		}

		private Action<object> DispatchingMessageAction = msg => { };

		public event Action<object> DispatchingMessage
		{
			add
			{
				Action<object> comparand, previousValue;
				do
				{
					comparand = DispatchingMessageAction;
					Action<object> updated = (Action<object>)Delegate.Combine(comparand, value);
					previousValue = Interlocked.CompareExchange(ref DispatchingMessageAction, updated, comparand);
				} while (previousValue != comparand);
			}
			remove
			{
				Action<object> comparand, previousValue;
				do
				{
					comparand = DispatchingMessageAction;
					Action<object> updated = (Action<object>)Delegate.Remove(comparand, value);
					previousValue = Interlocked.CompareExchange(ref DispatchingMessageAction, updated, comparand);
				} while (previousValue != comparand);
			}
		}

		public bool StopProcessingEvents
		{
			get { return stopProcessingEvents; }
			set { stopProcessingEvents = value; }
		}

		public void Publish(object msg)
		{
			if (msg == null) throw new ArgumentNullException("msg");
			if (ShouldOmit(msg))
				return;
			var publishingToOurselvesInTheSameStack =
				ReferenceEquals(thread, Thread.CurrentThread);

			// On the dispatcher thread the message is handled inline before Publish returns,
			// instead of going behind already queued messages; it is not counted in
			// currentlyProcessingMessages.
			if (publishingToOurselvesInTheSameStack)
				DispatchMessage(msg);
			else
				mailBox.Enqueue(msg);
		}

		private bool ShouldOmit(object msg)
		{
			// Messages marked IRequiredDelivery are kept even while StopProcessingEvents is set.
			if (msg is IRequiredDelivery)
			{
				return false;
			}
			return stopProcessingEvents;
		}

		public void Dispatch()
		{
			foreach (object msg in GetMessage())
			{
				try
				{
					DispatchMessage(msg);
				}
				finally
				{
					Interlocked.Decrement(ref currentlyProcessingMessages);
				}
			}
		}

		private void DispatchMessage(object msg)
		{
			ImutableList<IMessageProcessor> list = null;
			rwLock.EnterReadLock();
			try
			{
				DispatchingMessageAction(msg);
				// Example: for a message of type B deriving from A, with subscribers only for A,
				// the walk finds A's list. The walk stops at object, which is never looked up, so
				// a message with no match is dropped.
				Type msgType = msg.GetType();
				//we keep going upward, in case the user asked for a base class / interface
				while (msgType != typeof(object) && subscriptions.TryGetValue(msgType, out list) == false)
				{
					msgType = msgType.BaseType;
				}
				if (list == null)
					return;
			}
			finally
			{
				rwLock.ExitReadLock();
			}

			// Processors run after the read lock is released, so a processor can call Subscribe or
			// Unsubscribe; those need the write lock, which ReaderWriterLockSlim will not grant to
			// a thread holding a read lock.
			foreach (IMessageProcessor queue in list)
			{
				queue.Process(msg);
			}
		}

		private IEnumerable<object> GetMessage()
		{
			while (ContinueDispatching)
			{
				// Dequeue blocks while the mailbox is empty; the increment runs under the same
				// lock that removes the message.
				yield return mailBox.Dequeue<object>(() => Interlocked.Increment(ref currentlyProcessingMessages));
			}
			yield break;
		}

		private bool continueDispatching;

		public bool ContinueDispatching
		{
			get { return continueDispatching; }
			set { continueDispatching = value; }
		}

		public void Subscribe<T>(IMessageProcessor queue)
		{
			rwLock.EnterWriteLock();
			try
			{
				ImutableList<IMessageProcessor> value;
				if (subscriptions.TryGetValue(typeof(T), out value) == false)
				{
					value = new ImutableList<IMessageProcessor>();
				}
				// AddFirst makes the latest subscriber the first to process.
				subscriptions[typeof(T)] = value.AddFirst(queue);
			}
			finally
			{
				rwLock.ExitWriteLock();
			}
		}

		public void Unsubscribe<T>(IMessageProcessor queue)
		{
			rwLock.EnterWriteLock();
			try
			{
				ImutableList<IMessageProcessor> value;
				if (subscriptions.TryGetValue(typeof(T), out value) == false)
				{
					value = new ImutableList<IMessageProcessor>();
				}
				subscriptions[typeof(T)] = value.Remove(queue);
			}
			finally
			{
				rwLock.ExitWriteLock();
			}
		}

		public void Dispose()
		{
			ContinueDispatching = false;
			// Wakes the dispatcher if it is blocked in Dequeue; the message it takes is still
			// dispatched, then the loop ends on the ContinueDispatching check.
			mailBox.Enqueue(new StopWorking());
			if (thread != null && thread.ThreadState == ThreadState.Running)
				thread.Join();
			mailBox.Dispose();
			DisposedAction();
		}
	}
}
