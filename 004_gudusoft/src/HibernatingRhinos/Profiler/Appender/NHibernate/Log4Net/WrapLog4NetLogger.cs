using System.Collections.Generic;
using log4net;
using log4net.Repository.Hierarchy;

namespace HibernatingRhinos.Profiler.Appender.NHibernate
{
	/// <summary>
	/// For NHibernate versions that log through log4net: attaches a NHibernateProfilerAppender to each of
	/// NHibernateProfiler.LoggerNames at debug level (Initialize), and takes it off again, restoring each
	/// logger's level (Shutdown).
	/// </summary>
	public static class WrapLog4NetLogger
	{
		private static readonly object locker = new object();
		private static readonly Dictionary<Logger, log4net.Core.Level> previousLevels = new Dictionary<Logger, log4net.Core.Level>();
		private static NHibernateProfilerAppender appender;

		public static void Initialize()
		{
			lock (locker)
			{
				if (appender != null)
					return;
				appender = new NHibernateProfilerAppender();
				appender.ActivateOptions();
				foreach (var loggerName in NHibernateProfiler.LoggerNames)
				{
					var logger = (Logger) LogManager.GetLogger(typeof(WrapLog4NetLogger).Assembly, loggerName).Logger;
					previousLevels[logger] = logger.Level;
					logger.Level = log4net.Core.Level.Debug;
					logger.AddAppender(appender);
					((Hierarchy) logger.Repository).Configured = true;
				}
			}
		}

		public static void Shutdown()
		{
			lock (locker)
			{
				if (appender == null)
					return;
				foreach (var pair in previousLevels)
				{
					pair.Key.RemoveAppender(appender);
					pair.Key.Level = pair.Value;
				}
				previousLevels.Clear();
				appender.Close();
				appender = null;
			}
		}
	}
}
