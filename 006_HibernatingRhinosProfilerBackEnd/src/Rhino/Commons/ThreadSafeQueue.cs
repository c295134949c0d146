/*
 * Blocking FIFO queue guarded by a monitor on the instance. Enqueue pulses one waiter. Dequeue
 * waits until an item exists, runs an optional callback under the same lock, then removes the
 * head.
 */
using System;
using System.Collections;
using System.Threading;

namespace HibernatingRhinos.Profiler.BackEnd.Rhino.Commons
{
	public class ThreadSafeQueue : IDisposable
	{
		private readonly Queue q = new Queue();

		public void Enqueue(object o)
		{
			lock (this)
			{
				q.Enqueue(o);
				Monitor.Pulse(this);
			}
		}

		public T Dequeue<T>()
		{
			return Dequeue<T>(() => { });
		}

		public T Dequeue<T>(Action actionToTakeUnderLock)
		{
			lock (this)
			{
				// The count is re-checked after each wake, since Wait can return with the queue
				// still empty.
				while (q.Count == 0)
				{
					Monitor.Wait(this);
				}
				actionToTakeUnderLock();
				return (T)q.Dequeue();
			}
		}

		public bool IsEmpty
		{
			get
			{
				lock (this)
				{
					return q.Count == 0;
				}
			}
		}

		public int Count
		{
			get
			{
				lock (this)
				{
					return q.Count;
				}
			}
		}

		public void Clear()
		{
			lock (this)
			{
				q.Clear();
			}
		}

		public void Dispose()
		{
		}
	}
}
