/*
 * Map capped at maxTotalCount entries; Set stamps each value with the current time and, when over
 * the cap, keeps only the most recently set entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	[Serializable]
	public class LimitedDictionary<TKey, TValue>
	{
		private readonly int maxTotalCount;
		private readonly Dictionary<TKey, KeyValuePair<TValue, DateTime>> dictionary = new Dictionary<TKey, KeyValuePair<TValue, DateTime>>();

		public LimitedDictionary(int maxTotalCount)
		{
			this.maxTotalCount = maxTotalCount;
		}

		public void Set(TKey key, TValue value)
		{	
			this.dictionary[key] = new KeyValuePair<TValue, DateTime>(value, DateTime.Now);
			// Cap 2 after setting a, b, c: ordered newest first as c, b, a, Skip(2) leaves a to
			// remove. OrderByDescending buffers all entries first, so removing inside the loop is
			// allowed.
			if (dictionary.Count > maxTotalCount)
			{
				var toForget = dictionary
					.OrderByDescending(x => x.Value.Value)
					.Skip(maxTotalCount);
				foreach (var keyValuePair in toForget)
				{
					dictionary.Remove(keyValuePair.Key);
				}
			}
		}

		public bool TryGetValue(TKey key, out TValue value)
		{
			KeyValuePair<TValue, DateTime> storedValue;
			if (dictionary.TryGetValue(key, out storedValue))
			{
				value = storedValue.Key;
				return true;
			}
			value = default(TValue);
			return false;
		}

		public void Clear()
		{
			dictionary.Clear();
		}
	}
}
