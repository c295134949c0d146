/*
 * Offers counterparts of Any, Where, Select and FirstOrDefault as plain static methods that take
 * Predicate and Converter delegates.
 */
using System;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	internal static class FakeLinq
	{
		/// <summary>
		/// Only the first MoveNext runs, so at most one element is pulled, and the using block
		/// disposes the enumerator either way.
		/// </summary>
		public static bool DotNet20Any<T>(IEnumerable<T> enumerable)
		{
			using (IEnumerator<T> enumerator = enumerable.GetEnumerator())
			{
				return enumerator.MoveNext();
			}
		}

		/// <summary>
		/// Where and Select are iterator blocks: nothing runs until the result is enumerated, and
		/// then the delegate is called once for each element as it is reached.
		/// </summary>
		public static IEnumerable<T> DotNet20Where<T>(IEnumerable<T> enumerable, Predicate<T> predicate)
		{
			foreach (T value in enumerable)
			{
				if (predicate(value))
				{
					yield return value;
				}
			}
		}

		public static IEnumerable<K> DotNet20Select<T, K>(IEnumerable<T> enumerable, Converter<T, K> converter)
		{
			foreach (T value in enumerable)
			{
				yield return converter(value);
			}
		}

		/// <summary>
		/// A list is read by index without enumerating it; any other sequence yields its first
		/// element from an enumerator. Empty input returns default(TSource), for example null for a
		/// reference type or 0 for int.
		/// </summary>
		public static TSource DotNet20FirstOrDefault<TSource>(IEnumerable<TSource> source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			var list = source as IList<TSource>;
			if (list != null)
			{
				if (list.Count > 0)
				{
					return list[0];
				}
			}
			else
			{
				using (IEnumerator<TSource> enumerator = source.GetEnumerator())
				{
					if (enumerator.MoveNext())
					{
						return enumerator.Current;
					}
				}
			}
			return default(TSource);
		}
	}
}
