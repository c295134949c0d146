/*
 * Interns strings across threads: equal strings map to the first instance stored, so callers share
 * one reference. Null and empty strings are returned as they are.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	using System.Collections.Concurrent;

	public class ConcurrentStringPool
	{
		private readonly ConcurrentDictionary<string, string> contents =
			new ConcurrentDictionary<string, string>();

		public string GetOrCreate(string item)
		{
			if (string.IsNullOrEmpty(item))
			{
				return item;
			}

			// If two threads race on the same new string, GetOrAdd returns whichever value got
			// stored.
			return contents.GetOrAdd(item, item);
		}

		public void Clear()
		{
			contents.Clear();
		}
	}
}
