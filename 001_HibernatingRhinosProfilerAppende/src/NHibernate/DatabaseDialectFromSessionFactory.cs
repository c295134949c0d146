/*
 * Reads the database dialect through reflection from NHibernate's non-public static Instances
 * dictionary of session factories, taking the first factory whose Dialect is non-null; GetDialect
 * runs this lazily and caches the string.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	public class DatabaseDialectFromSessionFactory : IDatabaseDialect
	{
		string dialectName;

		private void FigureOutWhatTheDialectIs()
		{
			try
			{
				Assembly nhibernateAssembly = Assembly.Load("NHibernate");
				Type type = nhibernateAssembly.GetType("NHibernate.Impl.SessionFactoryObjectFactory");
				FieldInfo instances = type.GetField("Instances",
												   BindingFlags.Static | BindingFlags.NonPublic);
				var hashtable = (IDictionary)instances.GetValue(null);
				// With no non-null dialect, dialectName stays null and the next GetDialect call
				// searches again.
				foreach (object factory in hashtable.Values)
				{
					object dialect = factory.GetType().GetProperty("Dialect").GetValue(factory, new object[0]);
					if (dialect != null)
					{
						dialectName = dialect.ToString();
						break;
					}
				}
			}
			catch (Exception e)
			{
				Trace.TraceError("Could not get database dialect: " + e.Message);
				// Caching "error" makes later GetDialect calls return it without retrying the
				// lookup.
				dialectName = "error";
			}
		}

		public string GetDialect()
		{
			if (string.IsNullOrEmpty(dialectName))
				FigureOutWhatTheDialectIs();
			return dialectName;
		}
	}
}
