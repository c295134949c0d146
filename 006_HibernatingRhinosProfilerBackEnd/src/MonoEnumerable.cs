using System;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public static class MonoEnumerable
	{
		/// <summary>
		/// Like Zip, but runs to the end of the longer sequence, pairing the missing items of the
		/// shorter one with default values.
		/// </summary>
		public static IEnumerable<TResult> ZipAll<TFirst, TSecond, TResult>(this IEnumerable<TFirst> first, IEnumerable<TSecond> second, Func<TFirst, TSecond, TResult> resultSelector)
		{
			using (var firstEnumerator = first.GetEnumerator())
			using (var secondEnumerator = second.GetEnumerator())
			{
				while (true)
				{
					bool hasFirst = firstEnumerator.MoveNext();
					bool hasSecond = secondEnumerator.MoveNext();
					if (hasFirst == false && hasSecond == false)
						yield break;
					yield return resultSelector(hasFirst ? firstEnumerator.Current : default(TFirst),
						hasSecond ? secondEnumerator.Current : default(TSecond));
				}
			}
		}
	}
}
