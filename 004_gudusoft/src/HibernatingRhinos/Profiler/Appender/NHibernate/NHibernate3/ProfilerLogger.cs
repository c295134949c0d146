using System;
using NHibernate;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.NHibernate;

namespace HibernatingRhinos.Profiler.Appender.NHibernate3Logger
{
	/// <summary>
	/// Compiled at run time against the NHibernate in use. Stands in for one of NHibernate's loggers:
	/// while the profiler is on, every message is published to the profiler under the logger's name, and
	/// the application's own logger still gets what it has enabled.
	/// </summary>
	public class ProfilerLogger : INHibernateLogger
	{
		private static readonly SessionIdLoggingContext sessionIdLoggingContext = new SessionIdLoggingContext();

		private readonly string loggerName;
		private readonly INHibernateLogger inner;
		private readonly bool publish;

		public ProfilerLogger(string loggerName, INHibernateLogger inner, bool publish)
		{
			this.loggerName = loggerName;
			this.inner = inner;
			this.publish = publish;
		}

		private bool Publishing
		{
			get { return publish && WrapNHibernateLogger.IsActive; }
		}

		public bool IsEnabled(NHibernateLogLevel logLevel)
		{
			// NHibernate builds its debug messages only for enabled loggers, and the profiler needs them all.
			if (Publishing && logLevel != NHibernateLogLevel.None)
				return true;
			return inner != null && inner.IsEnabled(logLevel);
		}

		public void Log(NHibernateLogLevel logLevel, NHibernateLogValues state, Exception exception)
		{
			if (inner != null && inner.IsEnabled(logLevel))
				inner.Log(logLevel, state, exception);

			if (Publishing == false || logLevel == NHibernateLogLevel.None)
				return;

			var message = state.ToString();
			if (exception != null)
				message = message + Environment.NewLine + exception;

			string sessionId = null;
			if (sessionIdLoggingContext.GetSessionId != null)
			{
				var id = sessionIdLoggingContext.GetSessionId();
				if (id != null)
					sessionId = id.Value.ToString();
			}
			ProfilerIntegration.PublishProfilerEvent(sessionId, loggerName, message, DateTime.Now, ToLevel(logLevel));
		}

		private static Level ToLevel(NHibernateLogLevel logLevel)
		{
			switch (logLevel)
			{
				case NHibernateLogLevel.Fatal:
				case NHibernateLogLevel.Error:
					return Level.Error;
				case NHibernateLogLevel.Warn:
					return Level.Warn;
				default:
					return Level.Debug;
			}
		}
	}
}
