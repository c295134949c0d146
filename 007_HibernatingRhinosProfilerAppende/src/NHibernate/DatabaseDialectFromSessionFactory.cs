/*
 * Finds the database dialect name by reflecting into the loaded NHibernate assembly's private
 * static registry of session factories. It takes the first factory whose Dialect property is not
 * null and stores its ToString text. The lookup runs lazily from GetDialect and the result is
 * cached in _dialectName.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	public class DatabaseDialectFromSessionFactory : IDatabaseDialect
	{
		private string _dialectName;

		private void FigureOutWhatTheDialectIs()
		{
			try
			{
				Assembly nhibernateCoreAssembly = Assembly.Load("NHibernate");
				Type sessionFactoryObjectFactory = nhibernateCoreAssembly.GetType("NHibernate.Impl.SessionFactoryObjectFactory");
				FieldInfo instancesField = sessionFactoryObjectFactory.GetField("Instances",
				                                                          BindingFlags.Static | BindingFlags.NonPublic);
				var instances = (IDictionary)instancesField.GetValue(null);
				foreach (object factory in instances.Values)
				{
					PropertyInfo dialectProperty = factory.GetType().GetProperty("Dialect");
					object dialect = dialectProperty.GetValue(factory, new object[0]);
					if (dialect != null)
					{
						_dialectName = dialect.ToString();
						break;
					}
				}
			}
			catch (Exception e)
			{
				// Any failure on the reflection path ends here, including a type lookup that
				// returns null; "error" is non-empty, so GetDialect does not retry after it.
				Trace.TraceError("Could not get database dialect: " + e.Message);
				_dialectName = "error";
			}
		}

		public string GetDialect()
		{
			// If no factory exists or none has a dialect, the name stays null, so the lookup runs
			// again on the next call.
			if (string.IsNullOrEmpty(_dialectName))
				FigureOutWhatTheDialectIs();
			return _dialectName;
		}

	}
}
