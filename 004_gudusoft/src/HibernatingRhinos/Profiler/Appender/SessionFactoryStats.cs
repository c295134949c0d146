/*
 * Holds a named table of statistics with value-style equality. Equals compares the names and uses
 * Hashtable's own Equals, which is by reference, for the tables. GetHashCode mixes the name with
 * every key and value.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.Appender
{
	public class SessionFactoryStats
	{
		public string Name { get; set; }

		public Hashtable Statistics { get; set; }

		public bool Equals(SessionFactoryStats other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return Equals(other.Name, Name) && Equals(other.Statistics, Statistics);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			var other = obj as SessionFactoryStats;
			if (other == null)
				return false;
			return Equals(other);
		}

		public override int GetHashCode()
		{
			// Name and Statistics must be non-null here. Each step multiplies by 397 and XORs in
			// the next hash; null values and items add nothing.
			var result = Name.GetHashCode();
			var statisticsEnumerator = Statistics.GetEnumerator();
			try
			{
				while (statisticsEnumerator.MoveNext())
				{
					var kvp = (DictionaryEntry)statisticsEnumerator.Current;
					result = result * 397 ^ kvp.Key.GetHashCode();

					// A string value is IEnumerable, so it is hashed character by character rather
					// than as a whole.
					var enumerable = kvp.Value as IEnumerable;
					if (enumerable != null)
					{
						foreach (var item in enumerable)
						{
							if (item != null)
								result = result * 397 ^ item.GetHashCode();
						}
					}
					else if (kvp.Value != null)
					{
						result = result * 397 ^ kvp.Value.GetHashCode();
					}
				}
			}
			finally
			{
				// The enumerator is disposed only when it implements IDisposable.
				var disposable = statisticsEnumerator as IDisposable;
				if(disposable!=null)
					disposable.Dispose();
			}

			return result;
		}
	}
}
