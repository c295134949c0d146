/*
 * Uses reflection to find NHibernate's SessionIdLoggingContext and bind its public static
 * SessionId getter to a delegate that returns the current session id.
 */
using System;
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	public class SessionIdLoggingContext
	{
		private GetSessionIdDelegate getSessionId;

		public SessionIdLoggingContext()
		{
			var type = Type.GetType("NHibernate.Impl.SessionIdLoggingContext, NHibernate");
			if (type == null)
				return;
			var property = type.GetProperty("SessionId", BindingFlags.Public | BindingFlags.Static);
			if (property == null)
				return;
			var methodInfo = property.GetGetMethod();
			if (methodInfo == null)
				return;
			GetSessionId = (GetSessionIdDelegate) Delegate.CreateDelegate(typeof (GetSessionIdDelegate), methodInfo);
		}

		public delegate Guid? GetSessionIdDelegate();

		/// <summary>
		/// Stays null when the type, the property or its getter is absent, so callers must check
		/// before invoking.
		/// </summary>
		public GetSessionIdDelegate GetSessionId
		{
			get { return getSessionId; }
			private set { getSessionId = value; }
		}
	}
}
