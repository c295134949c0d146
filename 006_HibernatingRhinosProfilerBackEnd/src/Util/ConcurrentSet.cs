/*
 * A thread-safe set built on a ConcurrentDictionary whose keys are the members. Add, TryAdd,
 * Contains and TryRemove map directly onto the dictionary's key operations. Enumeration goes
 * through the key collection, and DebugProxy exposes the members as an array for a debugger view.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.Linq;

	public class ConcurrentSet<T> : IEnumerable<T>
	{
		/// <summary>
		/// Only the keys matter; every value is stored as null.
		/// </summary>
		private readonly ConcurrentDictionary<T, object> _inner;

		public ConcurrentSet()
		{
			_inner = new ConcurrentDictionary<T, object>();
		}

		public ConcurrentSet(IEqualityComparer<T> comparer)
		{
			_inner = new ConcurrentDictionary<T, object>(comparer);
		}

		public int Count
		{
			get{ return _inner.Count;  }
		}

		public void Add(T item)
		{
			// Adding a duplicate is silently ignored; use TryAdd to learn whether the item was
			// new.
			TryAdd(item);
		}

		public bool TryAdd(T item)
		{
			return _inner.TryAdd(item, null);
		}

		public bool Contains(T item)
		{
			return _inner.ContainsKey(item);
		}

		public bool TryRemove(T item)
		{
			object _;
			return _inner.TryRemove(item, out _);
		}

		public IEnumerator<T> GetEnumerator()
		{
			// ConcurrentDictionary.Keys builds a copy of the keys when called, so later changes
			// are not seen by this enumerator.
			return _inner.Keys.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public void Clear()
		{
			_inner.Clear();
		}

		public override string ToString()
		{
			// Formats with group separators, so 1234 prints as "1,234". A count of 0 prints as an
			// empty string because "#" drops zero digits.
			return Count.ToString("#,#", CultureInfo.InvariantCulture);
		}

		public class DebugProxy
		{
			private readonly ConcurrentSet<T> _parent;

			public DebugProxy(ConcurrentSet<T> parent)
			{
				_parent = parent;
			}

			/// <summary>
			/// RootHidden makes a debugger list the elements directly instead of under an Items
			/// node.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
			public object[] Items
			{
				get
				{
					return _parent.Cast<object>()
						.ToArray();
				}
			}
		}
	}
}
