/*
 * Carries one session factory's name and statistics dictionary as a serializable value. Equality
 * compares the name and the dictionary with object.Equals, while the hash is built from the
 * dictionary's contents.
 */
using System;
using System.Collections;

namespace HibernatingRhinos.Profiler.Appender
{
	[Serializable]
	public class SessionFactoryStats
	{
		public string Name { get; set; }
		public IDictionary Statistics { get; set; }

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
			return Equals((SessionFactoryStats)obj);
		}

		public override int GetHashCode()
		{
			var hashCode = Name.GetHashCode();
			foreach (DictionaryEntry pair in Statistics)
			{
				hashCode = (hashCode * 397) ^ pair.Key.GetHashCode();
				// Enumerable values contribute each non-null item's hash instead of their own; a
				// string value is enumerable too, so its characters are hashed one by one. Null
				// values add nothing, but their keys still count.
				var enumerable = pair.Value as IEnumerable;
				if (enumerable != null)
				{
					foreach (var item in enumerable)
					{
						if(item!=null)
						{
							hashCode = (hashCode * 397) ^ item.GetHashCode();
						}
					}
				}
				else if (pair.Value != null)
				{
					hashCode = (hashCode * 397) ^ pair.Value.GetHashCode();
				}
			}
			return hashCode;
		}
	}
}
