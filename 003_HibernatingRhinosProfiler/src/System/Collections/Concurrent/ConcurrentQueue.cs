/*
 * Gives an observable collection queue-style Enqueue and ToArray; items are appended through Add,
 * so each raises a change notification.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
namespace System.Collections.Concurrent
{
	public class ConcurrentQueue<T> : ObservableCollection<T>
	{
		public ConcurrentQueue()
		{
		}

		public ConcurrentQueue(IEnumerable<T> collection)
		{
			collection.ForEach(Add);
		}

		public void Enqueue(T item)
		{
			Add(item);
		}

		public T[] ToArray()
		{
			return Enumerable.ToArray(this);
		}
	}
}
