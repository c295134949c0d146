using System;
using NHibernate;
using HibernatingRhinos.Profiler.Appender.NHibernate;

namespace HibernatingRhinos.Profiler.Appender.NHibernate3Logger
{
	/// <summary>
	/// Wraps the logger factory NHibernate had: the loggers the profiler reads (NHibernateProfiler.LoggerNames)
	/// come back as ProfilerLogger over the original logger, all others as they were. Without an original
	/// factory (NHibernate's "no logging"), the others come back as ProfilerLoggers that publish nothing.
	/// </summary>
	public class ProfilerLoggerFactory : INHibernateLoggerFactory
	{
		private readonly INHibernateLoggerFactory inner;

		public ProfilerLoggerFactory(INHibernateLoggerFactory inner)
		{
			this.inner = inner;
		}

		public INHibernateLoggerFactory Inner
		{
			get { return inner; }
		}

		public INHibernateLogger LoggerFor(string keyName)
		{
			var logger = inner != null ? inner.LoggerFor(keyName) : null;
			var publish = Array.IndexOf(NHibernateProfiler.LoggerNames, keyName) != -1;
			if (publish == false && logger != null)
				return logger;
			return new ProfilerLogger(keyName, logger, publish);
		}

		public INHibernateLogger LoggerFor(Type type)
		{
			var logger = inner != null ? inner.LoggerFor(type) : null;
			var publish = Array.IndexOf(NHibernateProfiler.LoggerNames, type.FullName) != -1;
			if (publish == false && logger != null)
				return logger;
			return new ProfilerLogger(type.FullName, logger, publish);
		}
	}
}
