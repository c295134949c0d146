using System.Reflection;
using System.Runtime.CompilerServices;
using NHibernate;

namespace HibernatingRhinos.Profiler.Appender.NHibernate3Logger
{
	/// <summary>
	/// Puts a ProfilerLoggerFactory in front of NHibernate's logger factory (Initialize) and puts the
	/// original back (Shutdown). NHibernate keeps its loggers in static fields, so loggers handed out
	/// while profiling stay ProfilerLoggers; IsActive turns their publishing off after Shutdown.
	/// </summary>
	public static class WrapNHibernateLogger
	{
		private static readonly object locker = new object();
		private static INHibernateLoggerFactory original;

		public static bool IsActive { get; private set; }

		public static void Initialize()
		{
			lock (locker)
			{
				if (IsActive)
					return;
				// The static constructor reads the application's logging configuration first.
				RuntimeHelpers.RunClassConstructor(typeof(NHibernateLogger).TypeHandle);
				var factoryField = typeof(NHibernateLogger).GetField("_loggerFactory", BindingFlags.Static | BindingFlags.NonPublic);
				var current = factoryField != null ? (INHibernateLoggerFactory) factoryField.GetValue(null) : null;
				var wrapped = current as ProfilerLoggerFactory;
				original = wrapped != null ? wrapped.Inner : current;
				NHibernateLogger.SetLoggersFactory(new ProfilerLoggerFactory(original));
				IsActive = true;
			}
		}

		public static void Shutdown()
		{
			lock (locker)
			{
				if (IsActive == false)
					return;
				IsActive = false;
				NHibernateLogger.SetLoggersFactory(original);
			}
		}
	}
}
