/*
 * Looks up NHibernate's public static SessionId property by reflection and exposes its getter as a
 * delegate. If the type, the property or its getter cannot be found, the constructor returns early
 * and GetSessionId stays null, so callers must check it before invoking.
 */
using System;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	public class SessionIdLoggingContext
	{
		public delegate Guid? GetSessionIdDelegate();

		public SessionIdLoggingContext()
		{
			var keyValueStorageType = Type.GetType("NHibernate.Impl.SessionIdLoggingContext, NHibernate");
			if (keyValueStorageType == null)
				return;
			var sessionIdProperty = keyValueStorageType.GetProperty("SessionId",
			                                                        BindingFlags.Public | BindingFlags.Static);
			if (sessionIdProperty == null)
				return;
			var getSessionIdMethod = sessionIdProperty.GetGetMethod();
			if (getSessionIdMethod == null)
				return;
			// The delegate binds the static getter itself, so each call reads the value current at
			// that moment.
			GetSessionId =
				(GetSessionIdDelegate) Delegate.CreateDelegate(typeof (GetSessionIdDelegate), getSessionIdMethod);
		}

		public GetSessionIdDelegate GetSessionId
		{
			get;
			private set;
		}
	}
}
