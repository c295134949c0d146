using System.Collections;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	// dead simple implementation of immutable (well, read only) list
	// it allows the user to add items to the front of the list creating a new list
	// without affecting the old one
	// works well with persistent structs where we WANT it to remain immutable after we
	// send it to another thread to process (so old model isn't modified when we get
	// new values sent)
	public class ReadOnlyList<T> : IEnumerable<T>
	{
		public readonly int Count;

		private class Node
		{
			public readonly Node Next;
			public readonly T Value;

			public Node(Node next, T value)
			{
				Next = next;
				Value = value;
			}
		}

		private readonly Node head;

		private ReadOnlyList(Node head, int count)
		{
			this.head = head;
			Count = count;
		}

		/// <summary>
		/// Returns a new empty instance on each call; an empty list enumerates nothing.
		/// </summary>
		public static ReadOnlyList<T> Empty
		{
			get { return new ReadOnlyList<T>(null, 0); }
		}

		/// <summary>
		/// The old list still shares every node and is never changed; only the new head is
		/// allocated. Enumeration runs from the newest item to the oldest.
		/// </summary>
		public ReadOnlyList<T> Prepend(T value)
		{
			var node = new Node(head, value);
			return new ReadOnlyList<T>(node, Count + 1);
		}

		public IEnumerator<T> GetEnumerator()
		{
			for (Node node = head; node != null; node = node.Next)
			{
				yield return node.Value;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
