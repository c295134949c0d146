using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	/// <summary>
	/// The statistics of every NHibernate session factory of the process that has statistics
	/// enabled, found the same way DatabaseDialectFromSessionFactory finds the dialect: one entry per
	/// factory with each readable value of its IStatistics.
	/// </summary>
	public class StatisticsSourceAggregator : IStatisticsSource
	{
		public SessionFactoryStats[] GetStatistics()
		{
			var result = new List<SessionFactoryStats>();
			try
			{
				// Any failure here, including NHibernate not being loadable, yields the factories
				// read so far and a trace line, never an exception.
				Assembly nhibernateAssembly = Assembly.Load("NHibernate");
				Type type = nhibernateAssembly.GetType("NHibernate.Impl.SessionFactoryObjectFactory");
				FieldInfo instances = type.GetField("Instances", BindingFlags.Static | BindingFlags.NonPublic);
				var factories = (IDictionary)instances.GetValue(null);
				foreach (DictionaryEntry entry in factories)
				{
					var stats = GetFactoryStatistics(entry.Key, entry.Value);
					if (stats != null)
						result.Add(stats);
				}
			}
			catch (Exception e)
			{
				Trace.TraceError("Could not get session factory statistics: " + e.Message);
			}
			return result.ToArray();
		}

		private static SessionFactoryStats GetFactoryStatistics(object key, object factory)
		{
			var statistics = factory.GetType().GetProperty("Statistics").GetValue(factory, null);
			if (statistics == null)
				return null;
			var enabled = statistics.GetType().GetProperty("IsStatisticsEnabled");
			// A statistics object without IsStatisticsEnabled counts as enabled.
			if (enabled != null && (bool)enabled.GetValue(statistics, null) == false)
				return null;

			var values = new Hashtable();
			long etag = 0;
			foreach (var property in statistics.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.GetIndexParameters().Length != 0)
					continue;
				var propertyType = property.PropertyType;
				// Only primitives, strings, TimeSpan, DateTime and collections are kept. Any other
				// property type is skipped.
				if (propertyType.IsPrimitive == false && propertyType != typeof(string) && propertyType != typeof(TimeSpan) &&
				    propertyType != typeof(DateTime) && typeof(IEnumerable).IsAssignableFrom(propertyType) == false)
					continue;
				var value = property.GetValue(statistics, null);
				values[property.Name] = value;
				// Collections are stored but left out of the etag, so the etag changes only with a
				// scalar value. Example: hashes 5 then 7 give (0*397)^5 = 5, then (5*397)^7 =
				// 1985^7 = 1990. The multiplication wraps on overflow.
				if (value != null && value is IEnumerable == false)
					etag = etag * 397 ^ value.GetHashCode();
			}

			var settings = factory.GetType().GetProperty("Settings");
			var settingsValue = settings != null ? settings.GetValue(factory, null) : null;
			var nameProperty = settingsValue != null ? settingsValue.GetType().GetProperty("SessionFactoryName") : null;
			var name = nameProperty != null ? nameProperty.GetValue(settingsValue, null) as string : null;

			// Without a SessionFactoryName, the factory's key in Instances names it.
			return new SessionFactoryStats
			{
				Name = string.IsNullOrEmpty(name) ? key.ToString() : name,
				Statistics = values,
				Etag = etag
			};
		}
	}
}
