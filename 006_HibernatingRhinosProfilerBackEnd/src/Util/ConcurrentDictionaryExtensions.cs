/*
 * Iterator helpers that enumerate a ConcurrentDictionary, yielding its pairs, its values, or a
 * projection of each value.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	using System.Collections.Concurrent;
	using System.Collections.Generic;

	public static class ConcurrentDictionaryExtensions
	{
		public static IEnumerable<KeyValuePair<T, S>> ForceEnumerateInThreadSafeManner<T, S>(this ConcurrentDictionary<T, S> collection)
		{
			// Enumeration is deferred until the caller iterates. It uses the dictionary's own
			// enumerator, which tolerates concurrent writes and may or may not show them.
			foreach (var item in collection)
				yield return item;
		}

		public static IEnumerable<S> ForceEnumerateValuesInThreadSafeManner<T, S>(this ConcurrentDictionary<T, S> collection)
		{
			foreach (var item in collection)
				yield return item.Value;
		}

		public static IEnumerable<R> ForceEnumerateValuesInThreadSafeManner<T, S, R>(this ConcurrentDictionary<T, S> collection, System.Func<S, R> selector)
		{
			// The selector runs per value as the caller iterates, so an exception it throws
			// surfaces mid-enumeration.
			foreach (var item in collection)
				yield return selector(item.Value);
		}
	}
}
