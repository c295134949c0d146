/*
 * Single-threaded counterpart of ConcurrentStringPool that uses a plain Dictionary. Equal strings
 * return the instance stored first, and null or empty input is returned unchanged.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	using System.Collections.Generic;

	public class LocalStringPool
	{
		private readonly Dictionary<string, string> contents =
			new Dictionary<string, string>();

		public string GetOrCreate(string item)
		{
			if (string.IsNullOrEmpty(item))
			{
				return item;
			}

			string val;
			// On a miss, the item stores itself as its own canonical value.
			if (!contents.TryGetValue(item, out val))
			{
				contents[item] = item;
				val = item;
			}

			return val;
		}
	}
}
